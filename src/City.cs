namespace GeneticAlgorithmForTravelingSalesmanProblem
{
    /// <summary>
    /// A city on the map, in panel pixels.
    /// </summary>
    public class City
    {
        public int x;
        public int y;

        public City(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
