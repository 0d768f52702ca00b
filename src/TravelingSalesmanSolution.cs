using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace GeneticAlgorithmForTravelingSalesmanProblem
{
    /// <summary>
    /// Evolves a population of tours over the cities with a genetic algorithm. A generation is
    /// published by swapping lstEntities whole, so the form can read it while a worker thread runs.
    /// </summary>
    public class TravelingSalesmanSolution
    {
        public List<City> cities = new List<City>();
        public List<Route> lstEntities = new List<Route>();

        // The defaults equal the form's boxes, whose TextChanged does not run at start.
        public int iPopulationSize = 100;
        public double dMutationRate = 0.1;
        public double dBuddingRate = 0.5;
        public double dReplacementRate = 0.95;
        public double dNewEntities = 0;

        /// <summary>Route length of the current population.</summary>
        public int iEntitySize;
        public int[,] iDistances = new int[0, 0];
        /// <summary>A bound that no tour exceeds, so quality stays positive.</summary>
        public int iMaxTrip;

        // One generator per thread: the form's Initialize and the solver thread draw at once.
        ThreadLocal<Random> rnd = new ThreadLocal<Random>(() => new Random());

        public TravelingSalesmanSolution()
        {
            Initialize();
        }

        public void AddCity(int x, int y)
        {
            cities.Add(new City(x, y));
        }

        /// <summary>Rounded Euclidean distances between the cities, and iMaxTrip.</summary>
        public void SetDistances()
        {
            int n = cities.Count;
            int[,] distances = new int[n, n];
            int iLongest = 0;
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    distances[i, j] = (int)Math.Round(Math.Sqrt(
                        Math.Pow(cities[i].x - cities[j].x, 2) + Math.Pow(cities[i].y - cities[j].y, 2)));
                    iLongest = Math.Max(iLongest, distances[i, j]);
                }
            }
            iMaxTrip = n * iLongest + 1;
            iDistances = distances;
        }

        /// <summary>
        /// A new population of random tours over the current cities. The form calls this while the
        /// solver thread runs, so it holds the lock that ReproducePopulation reads and publishes under.
        /// </summary>
        public void Initialize()
        {
            lock (this)
            {
                SetDistances();
                iEntitySize = cities.Count;
                List<Route> entities = new List<Route>();
                for (int i = 0; i < iPopulationSize; i++)
                {
                    entities.Add(RandomRoute());
                }
                lstEntities = entities;
            }
        }

        Route RandomRoute()
        {
            int[] contents = new int[iEntitySize];
            for (int i = 0; i < contents.Length; i++)
            {
                contents[i] = i;
            }
            for (int i = contents.Length - 1; i > 0; i--)
            {
                Swap(contents, i, rnd.Value.Next(i + 1));
            }
            Route r = new Route(contents);
            r.MeasureDistance(iDistances, iMaxTrip);
            return r;
        }

        /// <summary>The shortest tour of the population.</summary>
        public Route FindBestRoute()
        {
            List<Route> entities = lstEntities;
            Route best = entities[0];
            int iBest = best.TotalDistance(iDistances);
            foreach (Route r in entities)
            {
                int iDistance = r.TotalDistance(iDistances);
                if (iDistance < iBest)
                {
                    best = r;
                    iBest = iDistance;
                }
            }
            return best;
        }

        /// <summary>
        /// One generation: the best routes survive, dReplacementRate of the population is replaced
        /// by offspring of tournament-selected parents (order crossover with dBuddingRate, swap
        /// mutation with dMutationRate) and dNewEntities of it by fresh random routes. It works on
        /// one snapshot of the population and distances, and is dropped if Initialize rebuilt the
        /// population meanwhile.
        /// </summary>
        public void ReproducePopulation()
        {
            List<Route> parents;
            int[,] distances;
            int iMax;
            lock (this)
            {
                parents = lstEntities;
                distances = iDistances;
                iMax = iMaxTrip;
            }
            foreach (Route r in parents)
            {
                r.MeasureDistance(distances, iMax);
            }

            int iOffspring = (int)Math.Round(iPopulationSize * dReplacementRate);
            int iNew = (int)Math.Round(iPopulationSize * dNewEntities);
            // Not List.Sort: "Durdur" aborts this thread, and an abort inside List.Sort comes out
            // as an InvalidOperationException that ends the program.
            List<Route> next = parents.OrderByDescending(r => r.dFitness)
                .Take(iPopulationSize - iOffspring - iNew).ToList();
            for (int i = 0; i < iNew && next.Count < iPopulationSize; i++)
            {
                next.Add(RandomRoute());
            }
            while (next.Count < iPopulationSize)
            {
                Route mother = Select(parents);
                Route father = Select(parents);
                int[] child = rnd.Value.NextDouble() < dBuddingRate
                    ? Crossover(mother.contents, father.contents)
                    : (int[])mother.contents.Clone();
                if (child.Length > 1 && rnd.Value.NextDouble() < dMutationRate)
                {
                    Swap(child, rnd.Value.Next(child.Length), rnd.Value.Next(child.Length));
                }
                Route r = new Route(child);
                r.MeasureDistance(distances, iMax);
                next.Add(r);
            }
            lock (this)
            {
                if (lstEntities == parents)
                {
                    lstEntities = next;
                }
            }
        }

        /// <summary>Tournament of two: the fitter of two random routes.</summary>
        Route Select(List<Route> entities)
        {
            Route a = entities[rnd.Value.Next(entities.Count)];
            Route b = entities[rnd.Value.Next(entities.Count)];
            return a.dFitness >= b.dFitness ? a : b;
        }

        /// <summary>
        /// Order crossover: a slice of the mother stays in place, and the father's other cities
        /// fill the rest in his order, so the child is a valid tour.
        /// </summary>
        int[] Crossover(int[] mother, int[] father)
        {
            int n = mother.Length;
            int[] child = new int[n];
            if (n == 0)
            {
                return child;
            }
            int start = rnd.Value.Next(n);
            int end = rnd.Value.Next(start, n);
            bool[] used = new bool[n];
            for (int i = start; i <= end; i++)
            {
                child[i] = mother[i];
                used[mother[i]] = true;
            }
            int pos = (end + 1) % n;
            for (int k = 0; k < n; k++)
            {
                int city = father[(end + 1 + k) % n];
                if (!used[city])
                {
                    child[pos] = city;
                    pos = (pos + 1) % n;
                }
            }
            return child;
        }

        static void Swap(int[] contents, int i, int j)
        {
            int t = contents[i];
            contents[i] = contents[j];
            contents[j] = t;
        }
    }
}
