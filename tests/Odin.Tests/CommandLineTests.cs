/*
 * Starts the command-line runner under mono in a separate process and checks only the text it
 * prints to standard output. Every test goes through Run, which waits up to two minutes and
 * returns the whole output. The cases cover usage for a wrong argument count, an error for a
 * package that isn't there, and one line per method plus a closing timing line for the sample
 * package.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Xunit;

namespace Odin.Tests
{
    /// <summary>
    /// Runs Odin.Runners.CommandLine.exe as a user would, in its own process.
    /// </summary>
    public class CommandLineTests
    {
        private static string Run(string arguments)
        {
            var startInfo = new ProcessStartInfo("mono", "Odin.Runners.CommandLine.exe " + arguments)
                                {
                                    UseShellExecute = false,
                                    RedirectStandardOutput = true,
                                    WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
                                };
            using (var process = Process.Start(startInfo))
            {
                // The read starts before waiting so the child can't stall on a full output pipe
                // while this thread waits for it to exit.
                var output = process.StandardOutput.ReadToEndAsync();
                if (!process.WaitForExit(120000))
                {
                    // Killing the process closes its output, so the pending read completes and the
                    // partial output goes into the exception message.
                    process.Kill();
                    throw new TimeoutException("The runner did not end:\n" + output.Result);
                }
                return output.Result;
            }
        }

        [Fact]
        public void NoArgumentOrTwoPrintTheUsage()
        {
            // Both the empty argument string and two paths must print usage and never start
            // running tests.
            foreach (var arguments in new[] {"", "one.xap two.xap"})
            {
                var output = Run(arguments);
                Assert.Contains("Usage Odin.Runners.CommandLine <xap file path>", output);
                Assert.DoesNotContain("Running tests", output);
            }
        }

        [Fact]
        public void MissingPackageIsReported()
        {
            Assert.Contains("Xap file ('missing.xap') does not exist", Run("missing.xap"));
        }

        [Fact]
        public void RunsThePackagesTestsAndPrintsEachResult()
        {
            var output = Run("SampleTests.xap");

            foreach (var result in new[] {"AddsTwoNumbers - Passed", "DividesByZero - Failed", "RoundsHalfAwayFromZero - Inconlusive"})
                Assert.Single(Regex.Matches(output, "Method : SampleTests.CalculatorTests." + result + "\n"));
            Assert.Contains("DividesByZero - Failed\n   Message : Assert.Fail failed. Division by zero is not supported\n", output);
            // The "$" anchor requires the timing line, such as "00:00:01.25", to be the last line
            // printed.
            Assert.Matches("\nRunning tests took : [0-9:.]+\n$", output);
        }
    }
}
