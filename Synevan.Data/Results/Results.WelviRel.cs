using System.Collections.Generic;
using System.Windows;

namespace Synevan.Data
{
    public partial class ResultVariable
    {
        /// <summary>The unit the values are given in</summary>
        public string Units { get; set; }

        /// <summary>
        /// The component variables of a vector or tensor variable, in component order
        /// </summary>
        public List<ResultVariable> Refs { get; set; }
    }

    public partial class ResultBlock
    {
        /// <summary>The points displaced by the results; null when the block has none</summary>
        public Point[] DeformedPoints { get; set; }
    }

    public partial class ResultRange
    {
        /// <summary>The width of the whole range, from the minimum to the maximum value</summary>
        public double TotalRange => MaximumValue - MinimumValue;

        /// <summary>
        /// The range that covers both ranges
        /// </summary>
        public static ResultRange Combine(ResultRange a, ResultRange b)
        {
            var r = new ResultRange();
            r.SetRange(System.Math.Min(a.MinimumValue, b.MinimumValue), System.Math.Max(a.MaximumValue, b.MaximumValue));
            return r;
        }
    }
}
