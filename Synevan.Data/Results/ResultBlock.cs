using System.Collections.Generic;
using System.Windows;
using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// The results of one kind (plate, beam, ...): result points, per-shape simplices and the result sets.
    /// </summary>
    public partial class ResultBlock
    {
        public Dictionary<SynevanShape, ShapeResults> ShapeResults { get; } = new Dictionary<SynevanShape, ShapeResults>();

        public Dictionary<string, ResultSet> ResultSets { get; } = new Dictionary<string, ResultSet>();

        public Point[] Points { get; set; }

        public int[] Indexes { get; set; }
    }
}
