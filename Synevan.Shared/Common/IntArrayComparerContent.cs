using System.Collections.Generic;
using System.Linq;

namespace Synevan.Common.Extensions
{
    /// <summary>
    /// Compares integer arrays by their items in order, so arrays of the same ids are one key.
    /// </summary>
    public class IntArrayComparerContent : IEqualityComparer<int[]>
    {
        public bool Equals(int[] x, int[] y)
        {
            if (ReferenceEquals(x, y))
                return true;
            return x != null && y != null && x.SequenceEqual(y);
        }

        public int GetHashCode(int[] obj)
        {
            var hash = 17;
            foreach (var i in obj)
                hash = hash * 31 + i;
            return hash;
        }
    }
}
