using System;
using System.Linq;

namespace Synevan.Data
{
    /// <summary>
    /// Values given at points, read in between: a profile by its last coordinate (depth), linearly
    /// between neighbouring points and held beyond the ends.
    /// </summary>
    public class MaterialParameterProfile
    {
        public MaterialParameterProfile(double[][] points, double[] values)
        {
            Points = points;
            Values = values;
        }

        public double[][] Points { get; private set; }

        public double[] Values { get; set; }

        public bool IsValid { get; protected set; }

        /// <summary>
        /// Orders the points by depth and merges points closer than the tolerance. Throws when the
        /// point and value counts differ.
        /// </summary>
        public virtual void Build(double tol, string name)
        {
            if (Points.Length != Values.Length || Points.Length == 0)
                throw new InvalidOperationException("Parameter " + name + ": " + Points.Length + " points for " + Values.Length + " values");
            var order = Enumerable.Range(0, Points.Length).OrderBy(i => Points[i].Last()).ToList();
            var kept = order.Where((i, k) => k == 0 || Points[i].Last() - Points[order[k - 1]].Last() > tol).ToArray();
            Points = kept.Select(i => Points[i]).ToArray();
            Values = kept.Select(i => Values[i]).ToArray();
            IsValid = true;
        }

        /// <summary>
        /// A copy with its own points and values.
        /// </summary>
        public MaterialParameterProfile Copy()
        {
            var copy = (MaterialParameterProfile)MemberwiseClone();
            copy.Points = Points.Select(p => (double[])p.Clone()).ToArray();
            copy.Values = (double[])Values.Clone();
            return copy;
        }

        public virtual double ValueAt(double[] point)
        {
            var z = point.Last();
            if (z <= Points[0].Last())
                return Values[0];
            for (var i = 1; i < Points.Length; i++)
            {
                var z1 = Points[i].Last();
                if (z <= z1)
                {
                    var z0 = Points[i - 1].Last();
                    return Values[i - 1] + (Values[i] - Values[i - 1]) * (z - z0) / (z1 - z0);
                }
            }
            return Values[Values.Length - 1];
        }
    }
}
