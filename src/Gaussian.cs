/*
 * Draws normally distributed numbers with the polar Box-Muller method and limits them to a range
 * by rejection. Each fresh draw yields two independent standard normal values: one is returned and
 * the other is cached in _nextGaussian for the next call. The range methods centre the
 * distribution on the range's midpoint and redraw until a value falls inside it.
 */
using System;

namespace Valsavo
{
    public class Gaussian
    {
        private double _stdDev;
        private bool _hasNext;
        private double _nextGaussian;
        private Random _random;
        public Gaussian()
        {
            _hasNext = false;
            _nextGaussian = 0;
            _stdDev = 3;
            _random = new Random();
        }
        public double BoxMuller()
        {
            if (_hasNext)
            {
                _hasNext = false;
                return _nextGaussian;
            }
            else
            {
                double v1, v2, s;
                // Points outside the unit circle, and the origin, are rejected, so Log(s) is
                // negative and finite and dividing by s is defined.
                do
                {
                    v1 = 2.0d * _random.NextDouble() - 1.0d;
                    v2 = 2.0d * _random.NextDouble() - 1.0d;
                    s = v1 * v1 + v2 * v2;
                } while (s >= 1.0 || s == 0.0);
                double multiplier = Math.Sqrt(-2.0d * Math.Log(s) / s);
                _nextGaussian = v2 * multiplier;
                _hasNext = true;
                return v1 * multiplier;
            }
        }

        public double BoxMuller(double mean, double standard_deviation)
        {
            return mean + BoxMuller() * standard_deviation;
        }

        public int Next(int min, int max)
        {
            // Example: min 0 and max 10 give mean 5 and stddev 5/3.5 ≈ 1.43. The cast truncates
            // toward zero, and any result outside [min, max] is redrawn.
            double mean = min + (max - min) / 2.0d;
            double stddev = (mean - min) / 3.5;
            int retVal;
            do
            {
                retVal = (int)BoxMuller(mean, stddev);
            } while (retVal > max || retVal < min);

            return retVal;
        }

        public double Next(double min, double max)
        {
            double mean = min + (max - min) / 2.0d;
            // _stdDev is 3, so min 0 and max 12 give mean 6 and stddev 2.
            double stddev = (mean - min) / _stdDev;
            double retVal;
            do
            {
                retVal = BoxMuller(mean, stddev);
            } while (retVal > max || retVal < min);

            return retVal;
        }
    }
}
