/*
 * Produces batches of random numbers, either uniform through System.Random or bell-shaped through
 * Gaussian, returned as lists or written into a two-dimensional array in place. Each call creates
 * its own generator.
 */
using System;
using System.Collections.Generic;

namespace Valsavo
{
    public class OpsRandom
    {

        public void FillUniformIntegerDistribution(object[,] data, int min, int max)
        {
            Random rand = new Random();
            // Each dimension's own lower and upper bounds are used, so arrays that do not start at
            // index 0 are filled completely.
            for (int i = data.GetLowerBound(0); i <= data.GetUpperBound(0); i++)
            {
                for (int ii = data.GetLowerBound(1); ii <= data.GetUpperBound(1); ii++)
                {
                    // Random.Next excludes max, so min 1 and max 7 fill cells with 1 to 6.
                    data[i, ii] = rand.Next(min, max);
                }
            }
        }

        public List<int> UniformDistribution(int qty, int min, int max)
        {
            Random rand = new Random();
            List<int> retVal = new List<int>();
            for (int i = 0; i < qty; i++)
            {
                retVal.Add(rand.Next(min, max));
            }
            return retVal;
        }

        public List<double> UniformDistribution(int qty, double min, double max)
        {
            Random rand = new Random();
            List<double> retVal = new List<double>();
            double range = max - min;
            for (int i = 0; i < qty; i++)
            {
                // NextDouble lies in [0, 1), so min 2 and max 5 give values from 2 up to but not
                // including 5.
                retVal.Add(rand.NextDouble() * range + min);
            }
            return retVal;
        }

        public List<int> GaussianDistribution(int qty, int min, int max)
        {
            Gaussian rand = new Gaussian();
            List<int> retVal = new List<int>();
            for (int i = 0; i < qty; i++)
            {
                // Unlike the uniform integer version, Gaussian.Next can return max itself.
                retVal.Add(rand.Next(min, max));
            }
            return retVal;
        }

        public List<double> GaussianDistribution(int qty, double min, double max)
        {
            Gaussian rand = new Gaussian();
            List<double> retVal = new List<double>();
            for (int i = 0; i < qty; i++)
            {
                retVal.Add(rand.Next(min, max));
            }
            return retVal;
        }

    }
}
