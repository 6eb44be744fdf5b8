using System;

namespace Day4_1
{
    /// <summary>
    /// A singly linked list of strings, reached only through mHead. An empty list has a null head.
    /// </summary>
    class StringList
    {
        private class StringNode
        {
            public StringNode() : 
                this(null, null)
            { }
            
            public StringNode(string str) :
                this (str, null)
            { }
            
            public StringNode(string str, StringNode next)
            {
                String = str;
                Next = next;
            }

            public string String { get; set; }
            
            public StringNode Next { get; set; }
        }

        private StringNode mHead;

        public int Length
        {
            get
            {
                // Counts by walking every node, so an empty list gives 0 and the cost grows with
                // the list.
                StringNode current = mHead;
                int tmpLength = 0;
                while (current != null)
                {
                    tmpLength++;
                    current = current.Next;
                }
                return tmpLength;
            }
        }

        public void Add(string str)
        {
            // sæt det nye element forrest i listen

            mHead = new StringNode(str, mHead);
        }

        public string this[int i]
        {
            get
            {
                // start altid fra starten af listen
                 StringNode current = mHead;
                 // Walks i steps from the head and throws if the list ends before reaching element
                 // i.
                 for(int j = 0; j < i; j++)
                 {
                     if( current == null )
                         throw new IndexOutOfRangeException(String.Format("Accessing element {1} of {0} in {2}", j, i, ToString()));
                     current = current.Next;
                 }
                 return current.String;
            }
            set
            {
                // start altid fra starten af listen
                 StringNode current = mHead;
                 for(int j = 0; j < i; j++)
                 {
                     if( current == null )
                         throw new IndexOutOfRangeException(String.Format("Assigning element {1} of {0} in {2}", j, i, ToString()));
                     current = current.Next;
                 }
				current.String = value;
			}
        }

        /// <summary>
        /// Only the strings change places, while the nodes and their links stay where they are.
        /// </summary>
        private void Swap(StringNode lhs, StringNode rhs)
        {
            string tmp = lhs.String;
            lhs.String = rhs.String;
            rhs.String = tmp;
        }
        
        /// <summary>
        /// Each outer pass leaves the largest remaining string in currentFront, so the list ends up
        /// in descending order with about n*n/2 comparisons.
        /// </summary>
        public void Sort()
        {
            StringNode currentFront = mHead;

            //Outer while loop sørger for at det er front tallet der ændres
            while( currentFront != null )
            {
                //Inderste loop sørger for at den den højere værdi (back) bliver skiftet
                //Med den lavere værdi (front)
                for (StringNode currentBack = currentFront.Next; currentBack != null; currentBack = currentBack.Next) 
                {
                    // Above zero means back sorts after front, so it moves forward. Equal strings
                    // are never swapped.
                    if( String.Compare(currentBack.String, currentFront.String) > 0 /* Højere */ )
                        Swap(currentFront, currentBack);
                }
                
                /*Her sættes front til front.next for at loopet ikke udføres 
                  på samme tal igen */
                
                currentFront = currentFront.Next;
            }
        }
    }
}
