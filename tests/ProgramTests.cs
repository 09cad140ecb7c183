/*
 * Runs the built program as a child process for three ages, feeds it scripted console input and
 * checks the greeting, age group and drawn number in its output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Es001
{
    public class ProgramTests
    {
        // runs the built program, typing a name, an empty line, "abc" and then the age
        [Theory]
        [InlineData(17, "MINORENNE")]
        [InlineData(18, "ADULTO")]
        [InlineData(70, "ANZIANO")]
        public void AsksGreetsTellsGroupAndDraws(int anni, string gruppo)
        {
            var info = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Program.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using var p = Process.Start(info);
            p.StandardInput.Write("Mario\n\nabc\n" + anni + "\n");
            // Closing standard input sends end-of-input, so the program cannot wait forever for
            // more lines.
            p.StandardInput.Close();
            // Reading all output before WaitForExit keeps a full output pipe from blocking both
            // processes.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();

            // The empty line and "abc" are both rejected, so the age prompt appears three times
            // before the number is accepted.
            Assert.Equal(3, Regex.Matches(output, "Quanti anni hai \\(espresso in numeri\\): ").Count);
            Assert.Contains("Salve Mario, hai " + anni + " anni!", output);
            Assert.Contains("Sei " + gruppo + "\n", output);
            // If the line is missing, the group is empty and int.Parse throws, which fails the
            // test.
            int generato = int.Parse(Regex.Match(output, "Il tuo numero estratto è (\\d+) :\\) ").Groups[1].Value);
            Assert.InRange(generato, 1, 10);
        }
    }
}
