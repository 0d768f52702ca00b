using System;
using System.Linq;
using System.Windows.Forms;

namespace GeneticAlgorithmSimulation
{
    /// <summary>
    /// Searches for the optimum of Schaffer's F6 function with a genetic algorithm over (x, y)
    /// pairs in [-100, 100]. Its global minimum is f = 0 at (0, 0).
    /// </summary>
    public partial class frmSchaffer : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        const double dRange = 100;

        // The defaults equal the boxes, whose TextChanged does not run at start.
        int iPopulationSize = 200;
        double dMutationRate = 0.1;
        int iGenerations = 2000;
        Random rnd = new Random();

        public frmSchaffer()
        {
            InitializeComponent();
        }

        public static double SchafferF6(double x, double y)
        {
            double dSquare = x * x + y * y;
            double dSin = Math.Sin(Math.Sqrt(dSquare));
            return 0.5 + (dSin * dSin - 0.5) / Math.Pow(1 + 0.001 * dSquare, 2);
        }

        private void btnSolve_Click(object sender, EventArgs e)
        {
            double[][] population = new double[iPopulationSize][];
            for (int i = 0; i < iPopulationSize; i++)
            {
                population[i] = new double[] { (rnd.NextDouble() * 2 - 1) * dRange, (rnd.NextDouble() * 2 - 1) * dRange };
            }
            double[] best;
            int iGeneration = 0;
            while (true)
            {
                double[] dValues = population.Select(p => SchafferF6(p[0], p[1])).ToArray();
                int[] order = Enumerable.Range(0, iPopulationSize).OrderBy(i => dValues[i]).ToArray();
                best = population[order[0]];
                if (iGeneration >= iGenerations)
                {
                    break;
                }
                iGeneration++;

                // The best fortieth of the population survives; the others are children of
                // tournament-selected parents: a random blend of the two, each coordinate moved by a
                // mutation that narrows as the run goes on.
                int iKept = Math.Max(1, iPopulationSize / 40);
                double dStep = dRange * (1 - (double)iGeneration / iGenerations);
                double[][] next = new double[iPopulationSize][];
                for (int i = 0; i < iKept; i++)
                {
                    next[i] = population[order[i]];
                }
                for (int i = iKept; i < iPopulationSize; i++)
                {
                    double[] mother = population[Select(dValues)];
                    double[] father = population[Select(dValues)];
                    double dBlend = rnd.NextDouble();
                    double[] child = new double[2];
                    for (int k = 0; k < 2; k++)
                    {
                        child[k] = dBlend * mother[k] + (1 - dBlend) * father[k];
                        if (rnd.NextDouble() < dMutationRate)
                        {
                            child[k] += (rnd.NextDouble() * 2 - 1) * dStep;
                        }
                        child[k] = Math.Max(-dRange, Math.Min(dRange, child[k]));
                    }
                    next[i] = child;
                }
                population = next;
            }
            txtStatus.Text = "Durum: Çözüldü. En iyi x = " + best[0].ToString("0.#####")
                + ", y = " + best[1].ToString("0.#####")
                + ", f(x, y) = " + SchafferF6(best[0], best[1]).ToString("0.#######")
                + ". Jenerasyon = " + iGeneration + ".";
        }

        /// <summary>Tournament of two: the index of the lower of two random values.</summary>
        int Select(double[] dValues)
        {
            int a = rnd.Next(dValues.Length);
            int b = rnd.Next(dValues.Length);
            return dValues[a] <= dValues[b] ? a : b;
        }

        #region GA Input Events
        private void txtPopulationSize_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // As in frmMain, values under 20 are raised to 20.
                iPopulationSize = Math.Max(20, int.Parse(txtPopulationSize.Text));
            }
            catch (Exception ex)
            {

            }
        }

        private void txtMutationRate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dMutationRate = double.Parse(txtMutationRate.Text);
            }
            catch (Exception ex)
            {

            }
        }

        private void txtGenerations_TextChanged(object sender, EventArgs e)
        {
            try
            {
                iGenerations = int.Parse(txtGenerations.Text);
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
    }
}
