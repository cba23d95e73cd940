using System;
using Synevan.Numeric;

namespace Synevan.Data
{
    /// <summary>
    /// A Gaussian random field of the parameter over the box, with exponential covariance
    /// exp(-r / CorrelationLength), drawn as a sum of random cosine waves whose wave vectors follow
    /// that covariance's spectrum (a multivariate t with one degree of freedom). The seed fixes the
    /// realisation.
    /// </summary>
    public class MaterialParameterRandom
    {
        private double[][] _waves;
        private double[] _phases;

        public Box Box { get; } = new Box(3);

        public double Mean { get; set; }

        public double StdDev { get; set; }

        public double CorrelationLength { get; set; } = 1.0;

        public int Seed { get; private set; }

        public ERandomField Type { get; private set; }

        public bool IsValid => _waves != null;

        /// <summary>
        /// Draws a realisation with the given number of terms; a seed of zero keeps the present seed.
        /// </summary>
        public void Build(int seed, ERandomField type, int terms, string name)
        {
            if (seed != 0)
                Seed = seed;
            Draw(type, terms, name);
        }

        /// <summary>
        /// Draws again; with advance the seed moves on by one first, giving the next realisation.
        /// </summary>
        public void Update(ERandomField type, int terms, string name, bool advance)
        {
            if (advance)
                Seed++;
            Draw(type, terms, name);
        }

        public double ValueAt(double[] point)
        {
            var sum = 0.0;
            for (var i = 0; i < _waves.Length; i++)
                sum += Math.Cos(Calc.DotProduct(_waves[i], point, 0, Math.Min(point.Length, _waves[i].Length)) + _phases[i]);
            return Mean + StdDev * Math.Sqrt(2.0 / _waves.Length) * sum;
        }

        private void Draw(ERandomField type, int terms, string name)
        {
            if (terms <= 0)
                throw new ArgumentOutOfRangeException(nameof(terms), "Random field of " + name + " needs terms");
            Type = type;
            var random = new Random(Seed);
            var dim = Box.Bot.Length;
            _waves = new double[terms][];
            _phases = new double[terms];
            for (var i = 0; i < terms; i++)
            {
                var scale = Math.Abs(Gauss(random)) * CorrelationLength;
                _waves[i] = new double[dim];
                for (var a = 0; a < dim; a++)
                    _waves[i][a] = Gauss(random) / Math.Max(scale, 1e-300);
                _phases[i] = 2.0 * Math.PI * random.NextDouble();
            }
        }

        private static double Gauss(Random random)
        {
            var u = 1.0 - random.NextDouble();
            return Math.Sqrt(-2.0 * Math.Log(u)) * Math.Cos(2.0 * Math.PI * random.NextDouble());
        }
    }
}
