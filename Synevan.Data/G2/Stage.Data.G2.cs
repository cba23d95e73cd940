using System.Collections.Generic;
using Synevan.Shapes;

namespace Synevan.Data
{
    public partial class Stage
    {
        public EAnalysisType AnalysisType { get; set; }

        /// <summary>The model of the stage.</summary>
        public StageData Data { get; set; } = new StageData();

        /// <summary>The results of the stage by result type.</summary>
        public StageResults Result { get; set; } = new StageResults();
    }

    /// <summary>The model of a stage: its faces, edges and nodes.</summary>
    public partial class StageData : Graph
    {
    }
}
