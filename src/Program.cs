using System;

namespace Day4_1
{
    class Program
    {
        static int readIntegerFromConsole()
        {
            int resultat;

            // While loop for forespørgsel til bruger
            while (true)
            {
                try
                {
                    // Indlæs tal
                    
                    Console.Write("Please enter a number:");
                    // Convert.ToInt32 throws on text that is not a number or does not fit in an
                    // int, and the catch below turns that into a retry.
                    var input = Console.ReadLine();

                    // Konvertér tal

                    var tal = Convert.ToInt32(input);
                    
                    // gem konverteret tal
                    
                    resultat = tal;
                }
                 catch 
                 {
                     // catch steder hvor brugeren ikke har skrevet et tal

                        Console.WriteLine("That does not appear to be a number");
                        // Asks again, so the method only returns after a successful conversion and
                        // resultat is always assigned.
                        continue;
                 }
                
                // stop while-loop da brugeren har indtastet et nummer
                
                break;
            }
            
            return resultat;
        }
        
        static void Main(string[] args)
        {
            // hent to tal fra brugeren
            int tal1 = readIntegerFromConsole();
            int tal2 = readIntegerFromConsole();

            // start med den mindste af de to tal (uden fortegn, og ikke 0) som divisor og tæl ned

            int divisor;
            // Counting down from the smaller number means the first divisor that fits both is the
            // greatest one, e.g. 12 and 18 tries 12, 11, ... 7 and stops at 6. A sign changes no
            // divisor and every number divides 0, so the count starts at the smaller size that is
            // not 0, taken as long since int.MinValue has no size as an int.
            long size1 = Math.Abs((long)tal1), size2 = Math.Abs((long)tal2);
            for (divisor = (int)Math.Min(size1 == 0 ? size2 : size1, size2 == 0 ? size1 : size2); divisor > 0; divisor--)
            {
                // tjek at der er rest 0 ved at dividere tal 1 og tal 2. Husk % er sådan en der finder resten 
                if (tal1 % divisor == 0 && tal2 % divisor == 0)
                {
                    // hvis divisoren går op i begge giv brugeren info og stop med at lede
                    Console.WriteLine("The greatest common denomitor is {0}", divisor);
                    Console.ReadKey();
                    // Stop at the first hit, since every divisor after it is smaller.
                    break;
                }
            }
            
            // lav en liste
            
            var list = new StringList();
            
            // lav et array med navne

            var namesArray = new[]
            {
                "Nora", "Viggo", "Liva", "Emil", "Sofie", "Carl", "Freja"
            };
            
            // foreach der gennemgår hvert navn i arrayet og tilføjer det til listen

            foreach (var name in namesArray)
            {
                // Add puts each name in front, so the list holds the array in reverse and index 0
                // is "Freja".
                list.Add(name);
            }
            // fortæl brugeren hvad er i listen nu

            int i;
            // Length walks the whole list on every check, and so does each indexed read.
            for (i = 0; i < list.Length; i++)
                
            {
                // this uddater brugeren med indholdet i listen 
                Console.WriteLine("{0}: {1}", i, list[i]);
            }

            // sorter listen

            list.Sort();

            // foretllerbrugeren med hvad der er i listen nu

            int j;
            for (j = 0; j < list.Length; j++)
                
            {
                // uddater brugeren hvad der var i listen

                Console.WriteLine("{0}: {1}", j, list[j]);
            }
            // Keeps the console window open until a key is pressed.
            Console.ReadKey();
        }
    }
}
