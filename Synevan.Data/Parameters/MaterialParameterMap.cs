using System;
using System.Linq;
using Synevan.Numeric;

namespace Synevan.Data
{
    /// <summary>
    /// Values given at scattered points in space, read in between by inverse-distance weighting;
    /// a point within the tolerance of a data point takes its value.
    /// </summary>
    public class MaterialParameterMap : MaterialParameterProfile
    {
        private double _tol;

        public MaterialParameterMap(double[][] points, double[] values)
            : base(points, values)
        {
        }

        public override void Build(double tol, string name)
        {
            if (Points.Length != Values.Length || Points.Length == 0)
                throw new InvalidOperationException("Parameter " + name + ": " + Points.Length + " points for " + Values.Length + " values");
            _tol = tol;
            IsValid = true;
        }

        public override double ValueAt(double[] point)
        {
            double sum = 0, weights = 0;
            for (var i = 0; i < Points.Length; i++)
            {
                var d = Points[i].Minus(point.Take(Points[i].Length).ToArray()).Norm();
                if (d <= _tol)
                    return Values[i];
                var w = 1.0 / (d * d);
                sum += w * Values[i];
                weights += w;
            }
            return sum / weights;
        }
    }
}
