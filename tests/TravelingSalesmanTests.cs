/*
 * Drives the traveling salesman screen of frmMain as a user would, calling its private handlers by
 * name with the FormAccess helpers Call and Field and reading its private controls and solver
 * back. Each test opens a fresh form, places cities with simulated map clicks, and then checks the
 * solver state, the status label and the button text.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GeneticAlgorithmForTravelingSalesmanProblem;
using Xunit;
using static GeneticAlgorithmSimulation.Tests.FormAccess;

namespace GeneticAlgorithmSimulation.Tests
{
    public class TravelingSalesmanTests
    {
        static frmMain OpenTSP()
        {
            var form = NewMain();
            form.Show();
            Call(form, "btnTSP_Click", null, EventArgs.Empty);
            return form;
        }

        /// <summary>Moves the mouse to the point and presses the button there, as a user does.</summary>
        static void Click(frmMain form, Point p, MouseButtons button)
        {
            Call(form, "fpDrawing_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, 0));
            Call(form, "fpDrawing_MouseDown", null, new MouseEventArgs(button, 1, p.X, p.Y, 0));
        }

        /// <summary>Places cities on a circle with left clicks on the map.</summary>
        static Point[] PlaceCities(frmMain form, int count)
        {
            // Spaces the cities evenly on a circle of radius 100 about (300, 150), and the int
            // cast truncates, so for 8 cities i = 0 gives (400, 150) and i = 2 gives (300, 250).
            var cities = Enumerable.Range(0, count).Select(i => new Point(
                (int)(300 + 100 * Math.Cos(2 * Math.PI * i / count)),
                (int)(150 + 100 * Math.Sin(2 * Math.PI * i / count)))).ToArray();
            foreach (var p in cities)
            {
                Click(form, p, MouseButtons.Left);
            }
            return cities;
        }

        static int Perimeter(Point[] points)
        {
            // Pairs each point with the next one, wrapping the last back to the first, then rounds
            // each edge length and sums them: (0,0), (3,0), (3,4), (0,4) gives 3 + 4 + 3 + 4 = 14.
            return points.Select((p, i) => points[(i + 1) % points.Length])
                .Zip(points, (q, p) => (int)Math.Round(Math.Sqrt(Math.Pow(p.X - q.X, 2) + Math.Pow(p.Y - q.Y, 2)))).Sum();
        }

        static string Status(frmMain form)
        {
            return Field<KryptonLabel>(form, "txtStatus").Text;
        }

        [Fact]
        public void SolveFindsThePerimeterOfCitiesOnACircleAndStopStopsARun()
        {
            using (var form = OpenTSP())
            {
                var cities = PlaceCities(form, 8);
                var btnSolve = Field<KryptonButton>(form, "btnSolve");
                var writers = new System.Collections.Generic.HashSet<int>();
                // Records the thread of every write to the status label, so the test can require
                // that only the test thread changed it.
                Field<KryptonLabel>(form, "txtStatus").TextChanged += (s, e) => writers.Add(Thread.CurrentThread.ManagedThreadId);

                // The first click starts a run. The thread is captured before the second click,
                // which must end it within five seconds and restore the button text.
                Call(form, "btnSolve_Click", null, EventArgs.Empty);
                Assert.Equal("Durdur", btnSolve.Text);
                var run = form.SolveThread;
                Call(form, "btnSolve_Click", null, EventArgs.Empty);
                Assert.True(run.Join(5000));
                Assert.Equal("Çöz", btnSolve.Text);

                // This run is left to finish, and DoEvents then processes pending messages before
                // the checks.
                Call(form, "btnSolve_Click", null, EventArgs.Empty);
                form.SolveThread.Join();
                Application.DoEvents();

                Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, writers);
                // The shortest tour through cities on a circle goes around it in order, so the
                // reported best must equal the perimeter.
                Assert.StartsWith("Durum: Çözüldü. En iyi çözüm = " + Perimeter(cities) + ".", Status(form));
                Assert.Equal("Çöz", btnSolve.Text);
            }
        }

        [Fact]
        public void AddingAndDeletingCitiesWhileSolveRunsKeepsEveryRouteOverAllCities()
        {
            using (var form = OpenTSP())
            {
                var cities = PlaceCities(form, 8);
                var network = Field<TravelingSalesmanSolution>(form, "network");
                Call(form, "btnSolve_Click", null, EventArgs.Empty);
                var run = form.SolveThread;
                for (int i = 0; i < 10; i++)
                {
                    // Adds a city off the circle, then clicks one circle city twice, removing it
                    // and placing it again, while the solve thread runs. Every route must still
                    // have one entry per current city.
                    Click(form, new Point(100 + 20 * i, 30), MouseButtons.Left);
                    Thread.Sleep(5);
                    Click(form, cities[i % 8], MouseButtons.Left);
                    Click(form, cities[i % 8], MouseButtons.Left);
                    Thread.Sleep(5);
                    Assert.All(network.lstEntities, r => Assert.Equal(network.cities.Count, r.contents.Length));
                }
                form.Close();
                // Closing the form must end the running solve thread within five seconds.
                Assert.True(run.Join(5000));
            }
        }

        [Fact]
        public void DeletingOrDraggingACityKeepsTheMapListAndNextStepWorking()
        {
            using (var form = OpenTSP())
            {
                var cities = PlaceCities(form, 8);
                // A left click on a city removes it, and a right press, move and release drags
                // another city to (500, 40), which leaves seven cities.
                Click(form, cities[3], MouseButtons.Left);
                Click(form, cities[5], MouseButtons.Right);
                Call(form, "fpDrawing_MouseMove", null, new MouseEventArgs(MouseButtons.Right, 0, 500, 40, 0));
                Call(form, "fpDrawing_MouseUp", null, new MouseEventArgs(MouseButtons.Right, 1, 500, 40, 0));
                var network = Field<TravelingSalesmanSolution>(form, "network");
                Assert.Equal(7, network.cities.Count);
                Assert.Contains(network.cities, c => c.x == 500 && c.y == 40);

                // Painting into an offscreen bitmap runs the drawing code over the edited city
                // list.
                using (var bitmap = new Bitmap(891, 187))
                using (var g = Graphics.FromImage(bitmap))
                {
                    Call(form, "fpDrawing_Paint", null, new PaintEventArgs(g, new Rectangle(0, 0, 891, 187)));
                }
                for (int i = 0; i < 200; i++)
                {
                    Call(form, "btnNext_Click", null, EventArgs.Empty);
                }

                Assert.Matches(@"^Durum: Jenerasyonu Çöz\. En iyi çözüm = \d+\.$", Status(form));
                var rows = Field<ListView>(form, "lstRoutes").Items;
                Assert.Equal(100, rows.Count);
                // The first row's third column lists its route's cities separated by commas, so
                // seven distinct entries mean it visits every city once.
                Assert.Equal(7, rows[0].SubItems[2].Text.Split(',').Distinct().Count());
            }
        }

        [Fact]
        public void PopulationBoxRaisesSmallValuesAndKeepsTheOldOneOnBadText()
        {
            using (var form = OpenTSP())
            {
                var network = Field<TravelingSalesmanSolution>(form, "network");
                var box = Field<TextBox>(form, "txtPopulationSize");

                // Setting Text runs the box's change handler: 5 is raised to 20 and the population
                // is resized to match, while unparsable text keeps 20.
                box.Text = "5";
                Assert.Equal(20, network.iPopulationSize);
                Assert.Equal(20, network.lstEntities.Count);

                box.Text = "abc";
                Assert.Equal(20, network.iPopulationSize);
            }
        }
    }
}
