using System.Collections.Generic;

namespace Synevan.Data
{
    public partial class StageResults
    {
        /// <summary>The critical values of the analysis (multipliers, maxima) by name</summary>
        public Dictionary<string, double> CriticalResults { get; set; } = new Dictionary<string, double>();

        /// <summary>The kind of model the results were computed on</summary>
        public EDimensionality Dimensionality { get; set; }
    }
}
