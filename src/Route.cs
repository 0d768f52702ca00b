namespace GeneticAlgorithmForTravelingSalesmanProblem
{
    /// <summary>
    /// One entity of the population: a closed tour that visits each city once.
    /// </summary>
    public class Route
    {
        /// <summary>The tour as city indices, a permutation of all cities.</summary>
        public int[] contents;

        /// <summary>Quality of the tour: the longest possible trip less its length.</summary>
        public double dFitness;

        public Route(int[] contents)
        {
            this.contents = contents;
        }

        /// <summary>Length of the closed tour, the return to the first city included.</summary>
        public int TotalDistance(int[,] iDistances)
        {
            int iTotal = 0;
            for (int i = 0; i < contents.Length; i++)
            {
                iTotal += iDistances[contents[i], contents[(i + 1) % contents.Length]];
            }
            return iTotal;
        }

        /// <summary>Measures the tour, keeps its quality and returns its length.</summary>
        public int MeasureDistance(int[,] iDistances, int iMaxTrip)
        {
            int iTotal = TotalDistance(iDistances);
            dFitness = iMaxTrip - iTotal;
            return iTotal;
        }
    }
}
