using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace ConsoleApp1
{
    // Runs Main as the program is started: jel.txt in the working folder, the number on standard input.
    // The tests share the process's console and working folder, so they stay in this one class.
    public class ProgramTests
    {
        static string[] Run(string jel, string szam = "1")
        {
            string mappa = Directory.CreateTempSubdirectory().FullName;
            string eredeti = Directory.GetCurrentDirectory();
            TextReader be = Console.In;
            TextWriter ki = Console.Out;
            StringWriter kimenet = new StringWriter();
            try
            {
                File.WriteAllText(Path.Combine(mappa, "jel.txt"), jel);
                Directory.SetCurrentDirectory(mappa);
                CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
                Console.SetIn(new StringReader(szam + "\n"));
                Console.SetOut(kimenet);
                typeof(Jel).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetIn(be);
                Console.SetOut(ki);
                Directory.SetCurrentDirectory(eredeti);
                Directory.Delete(mappa, true);
            }
            return kimenet.ToString().Split(Environment.NewLine);
        }

        [Fact]
        public void PrintsTheChosenSignalCountedFromOne()
        {
            string[] kimenet = Run("8 0 0 1 2\n8 0 10 3 4\n8 0 20 5 6\n", "2");

            Assert.Equal("x:3, y:4", kimenet[1]);
        }

        [Fact]
        public void PrintsTimeFromFirstToLastSignal()
        {
            string[] kimenet = Run("8 0 0 1 1\n8 30 0 1 1\n9 7 30 1 1\n");

            Assert.Contains("4. feladat: 01:07:30", kimenet);
        }

        [Fact]
        public void PrintsSmallestAndLargestOfTheDataEachAxisApart()
        {
            // Every x above 122 and every y below 644; the first signal holds the largest y.
            string[] kimenet = Run("8 0 0 200 90\n8 0 10 150 50\n8 0 20 300 10\n");

            Assert.Contains("legkisebb x:150, y:10", kimenet);
            Assert.Contains("legnagyobb x:300, y:90", kimenet);
        }

        [Fact]
        public void PrintsTotalDistanceRoundedToThreePlaces()
        {
            // sqrt(13) = 3.6055... and 5 between neighbours only.
            string[] kimenet = Run("8 0 0 0 0\n8 0 10 2 3\n8 0 20 5 7\n");

            Assert.Contains("8.606", kimenet);
        }

        [Fact]
        public void ReportsJumpsOverTenAndGapsOverFiveMinutesAtTheLaterSignal()
        {
            // A jump of exactly 10 on both axes and a gap of exactly 5 minutes, then a jump of 11 and a gap of 5:01.
            string[] kimenet = Run("8 0 0 0 0\n8 5 0 10 10\n8 10 1 10 21\n");

            string[] jelentesek = Array.FindAll(kimenet, sor => sor.Contains("eltérés"));
            Assert.Equal(new[] { "08:10:01 koordináta eltérés", "08:10:01 időpont eltérés" },
                Array.ConvertAll(jelentesek, sor => sor.Substring(sor.IndexOf(' ') + 1)));
        }
    }
}
