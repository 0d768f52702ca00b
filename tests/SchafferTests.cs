using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;
using static GeneticAlgorithmSimulation.Tests.FormAccess;

namespace GeneticAlgorithmSimulation.Tests
{
    public class SchafferTests
    {
        [Fact]
        public void SolveWithTheDefaultBoxesEndsNearTheOptimum()
        {
            using (var form = new frmSchaffer())
            {
                Field<TextBox>(form, "txtPopulationSize").Text = "abc";

                Assert.Equal(200, Field<int>(form, "iPopulationSize"));

                Call(form, "btnSolve_Click", null, EventArgs.Empty);

                var status = Field<KryptonLabel>(form, "txtStatus").Text;
                var match = Regex.Match(status, @"x = (\S+), y = (\S+), f\(x, y\) = (\S+)\. Jenerasyon = 2000\.$");
                Assert.True(match.Success, status);
                Func<int, double> value = i => double.Parse(match.Groups[i].Value, CultureInfo.CurrentCulture);
                // Past the first ring of local minima (f = 0.0097 at a radius of about 3.1) and close
                // in: a run without selection, crossover or mutation rarely gets this near.
                Assert.InRange(value(3), 0, 0.00001);
                Assert.InRange(Math.Abs(value(1)), 0, 0.01);
                Assert.InRange(Math.Abs(value(2)), 0, 0.01);
            }
        }
    }
}
