/*
 * Checks each sample program by running its entry point through reflection and capturing what it
 * writes, and checks single classes against expected values. Capture swaps Console.Out for a
 * StringWriter and then restores it. RunMain and Lines build on Capture so that outputs compare as
 * exact strings.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    // One class, so the tests that swap Console.Out never run in parallel.
    public class JobTests
    {
        private static string Capture(Action action)
        {
            TextWriter original = Console.Out;
            StringWriter output = new StringWriter();
            // Invariant culture makes prices print with a decimal point, as in 3.66, and it stays
            // set after the call returns.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                // Restoring the writer in finally keeps later tests writing to the real console
                // even when the action throws.
                Console.SetOut(original);
            }
            return output.ToString();
        }

        private static string RunMain(Assembly assembly)
        {
            // Main takes one string array, so an empty array is wrapped as the single invoke
            // argument.
            return Capture(() => assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
        }

        private static string Lines(params string[] lines)
        {
            // Every line ends with a newline, the same as Console.WriteLine writes, so Lines("7")
            // is "7" followed by Environment.NewLine.
            return string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }

        [Fact]
        public void Ocp_MainPrintsMultiplierThenAdderOverTwo()
        {
            Assert.Equal(Lines("7"), RunMain(typeof(OCP_Violation.ComputingPipeLine).Assembly));
        }

        [Fact]
        public void Ocp_PipeLineRunsInArrayOrderAndSkipsOtherTypes()
        {
            OCP_Violation.ComputingPipeLine pipeLine = new OCP_Violation.ComputingPipeLine();
            pipeLine.Modules = new object[] { new OCP_Violation.Adder(1), new OCP_Violation.Multiplier(3) };
            // With Adder first, the result is (2 + 1) * 3 = 9, while the reverse order gives 7.
            Assert.Equal(9, pipeLine.Compute(2));

            pipeLine.Modules = new object[] { new OCP_Violation.Multiplier(3), "other", new OCP_Violation.Adder(1) };
            // The string entry is expected to be skipped, so the result stays 2 * 3 + 1 = 7.
            Assert.Equal(7, pipeLine.Compute(2));
        }

        [Fact]
        public void Dip_MainPrintsEachPriceWithVatThenSums()
        {
            Assert.Equal(Lines("3\t3.66", "7\t8.54", "23\t28.06", "98\t119.56", "100\t122.00",
                "23\t28.06", "1\t1.22", "6\t7.32", "-----------------------------------------", "261\t318.42"),
                RunMain(typeof(DIP_Violation.BussinesLogic).Assembly));
        }

        [Fact]
        public void Dip_FeederReturnsMinusOneOnEveryCallAfterItsLastPrice()
        {
            DIP_Violation.CZKPriceFeeder feeder = new DIP_Violation.CZKPriceFeeder();
            for (int i = 0; i < 8; i++)
                Assert.NotEqual(-1, feeder.GetPrice());
            // Two reads past the eighth price check that -1 keeps coming back instead of failing.
            Assert.Equal(-1, feeder.GetPrice());
            Assert.Equal(-1, feeder.GetPrice());
        }

        [Fact]
        public void Isp_MainCallsEachClientsMethodInOrder()
        {
            Assert.Equal(Lines("BlueMethod", "RedMethod", "GreenMethod"),
                RunMain(typeof(ISP_Violation.ColoredUI).Assembly));
        }

        [Fact]
        public void Isp_NullUiThrowsOnlyWhenCallRuns()
        {
            ISP_Violation.BlueClient client = new ISP_Violation.BlueClient(null);
            Assert.Throws<NullReferenceException>(() => client.Call());
        }

        [Fact]
        public void Srp_MainPrintsAreaThenOutline()
        {
            // The outline rows are expected with no newlines between them.
            Assert.Equal(Lines("Area: 30") + "*****" + "********" + "*****",
                RunMain(typeof(SRP_Violation.Rectangle).Assembly));
        }

        [Fact]
        public void Srp_DrawWithHeightOneWritesTopRowTwiceAndNoSides()
        {
            SRP_Violation.Rectangle rectangle = new SRP_Violation.Rectangle { X = 0, Y = 0, Width = 5, Height = 1 };
            // Width 5 and height 1 give two rows of five stars, 10 stars in all.
            Assert.Equal("**********", Capture(rectangle.Draw));
        }
    }
}
