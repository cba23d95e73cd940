using System.Collections.Generic;
using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// The model a stage's results belong to: the stage and its features and materials.
    /// </summary>
    public class StageResultsData
    {
        public object Stage { get; set; }

        public Dictionary<SynevanFeature, System.Type> Features { get; set; }

        public Dictionary<Material, HashSet<SynevanShape>> Materials { get; set; }
    }

    /// <summary>
    /// The results of a stage by kind, with the analysis status.
    /// </summary>
    public partial class StageResults : Dictionary<EResType, ResultBlock>
    {
        public EAnalysisStatus Status { get; set; } = EAnalysisStatus.Pending;

        public StageResultsData Data { get; private set; }

        /// <summary>
        /// Takes copies of the stage's feature and material tables as the results' model; unless
        /// keepBlocks is set, result blocks already held are dropped.
        /// </summary>
        public void CloneData(object stage, Dictionary<SynevanFeature, System.Type> features, Dictionary<Material, HashSet<SynevanShape>> materials, bool keepBlocks)
        {
            Data = new StageResultsData
            {
                Stage = stage,
                Features = new Dictionary<SynevanFeature, System.Type>(features),
                Materials = new Dictionary<Material, HashSet<SynevanShape>>(materials),
            };
            if (!keepBlocks)
                Clear();
        }
    }
}
