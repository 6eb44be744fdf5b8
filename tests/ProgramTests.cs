/*
 * Runs the built program end to end inside a pseudo-terminal, feeding it typed lines and two
 * closing keys and capturing everything it prints. The tests then look for the prompts, the retry
 * after bad input, the greatest common divisor and both name listings as plain substrings of that
 * output.
 */
using System.Diagnostics;
using Xunit;

namespace Day4_1.Tests
{
    public class ProgramTests
    {
        // Console.ReadKey needs a terminal, so the built program runs inside util-linux script's
        // pseudo-terminal, with the typed lines and the two keys on its standard input.
        static string RunProgram(string typed)
        {
            var start = new ProcessStartInfo("script")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            // The script options ask for quiet mode, the child's exit status, and a command to
            // run; /dev/null takes the typescript so no log file is written.
            start.ArgumentList.Add("-qec");
            start.ArgumentList.Add($"dotnet \"{typeof(StringList).Assembly.Location}\"");
            start.ArgumentList.Add("/dev/null");

            using var process = Process.Start(start);
            process.StandardInput.Write(typed);
            process.StandardInput.Close();
            // Reading starts before the wait so the child is not stalled on a full output pipe
            // while the test waits for it to exit.
            var output = process.StandardOutput.ReadToEndAsync();
            if (!process.WaitForExit(60000))
            {
                process.Kill(true);
                Assert.Fail("The program did not finish: " + output.Result);
            }
            // The terminal echoes input and ends lines with carriage return plus newline, so
            // dropping every \r lets the expected text use bare \n.
            return output.Result.Replace("\r", "");
        }

        [Fact]
        public void AsksAgainForANonNumberAndPrintsTheGreatestCommonDivisor()
        {
            // The trailing "xy" supplies the two key presses; the echoed lines show up right after
            // each prompt.
            var output = RunProgram("abc\n12\n18\nxy");

            Assert.Contains("Please enter a number:abc\nThat does not appear to be a number\n" +
                            "Please enter a number:12\nPlease enter a number:18\n" +
                            "The greatest common denomitor is 6\n", output);
            // Signs don't change what divides a number, and every number divides 0.
            Assert.Contains("The greatest common denomitor is 12\n", RunProgram("-12\n0\nxy"));
        }

        [Fact]
        public void PrintsTheNamesAsAddedThenSortedDescending()
        {
            var output = RunProgram("12\n18\nxy");

            Assert.Contains("0: Freja\n1: Carl\n2: Sofie\n3: Emil\n4: Liva\n5: Viggo\n6: Nora\n" +
                            "0: Viggo\n1: Sofie\n2: Nora\n3: Liva\n4: Freja\n5: Emil\n6: Carl\n", output);
        }
    }
}
