using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Shapes;

namespace Synevan.Data
{
    public partial class Stage
    {
        private static readonly HashSet<string> Magnitudes = new HashSet<string>(new[]
        {
            "X", "Y", "BeginX", "BeginY", "EndX", "EndY", "Xf", "Yf", "Xa", "Ya", "BodyUnits",
            "BeginFH", "EndFH", "BeginFP", "EndFP"
        });

        /// <summary>
        /// The kind of model the stage is drawn as (plane, axisymmetric, ...)
        /// </summary>
        public EDimensionality Dimensionality { get; set; }

        /// <summary>True once the stage's results are read in</summary>
        public bool IsLoaded { get; set; }

        /// <summary>The result variable shown for the stage; null when none is picked</summary>
        public ResultVariableRef SelectedVariable { get; set; }

        /// <summary>
        /// The largest magnitude among the stage's loads and flow conditions of each feature type,
        /// which their drawings are scaled by (see ReevaluateMaxLoads)
        /// </summary>
        public Dictionary<Type, double> MaxLoads { get; } = new Dictionary<Type, double>();

        /// <summary>
        /// Recomputes MaxLoads for the feature type and the types beside it (a load's Fixed and
        /// Multiplier classes, which a load option swap moves a load between), or for every load
        /// and flow condition type when none is given
        /// </summary>
        public void ReevaluateMaxLoads(Type featureType = null)
        {
            var features = Data.Nodes.Cast<SynevanShape>().Concat(Data.Edges).Concat(Data.Faces)
                .SelectMany(s => s.Features.Values).Where(f => f is Load || f is FlowBC).ToList();
            var types = features.Select(f => f.GetType()).Concat(MaxLoads.Keys).Distinct()
                .Where(t => featureType == null || t == featureType || t.BaseType == featureType.BaseType).ToArray();
            foreach (var type in types)
            {
                var max = features.Where(f => f.GetType() == type)
                    .SelectMany(f => f.GetType().GetProperties().Where(p => Magnitudes.Contains(p.Name) && p.PropertyType == typeof(double))
                        .Select(p => Math.Abs((double)p.GetValue(f, null))))
                    .DefaultIfEmpty(0).Max();
                if (max > 0) MaxLoads[type] = max;
                else MaxLoads.Remove(type);
            }
        }

        /// <summary>Takes over a copy of the other stage's model, the shapes with their features, and its loads' maxima</summary>
        public void CopyModel(Stage other)
        {
            var copy = other.Data.Copy(other.Data.Nodes.Cast<SynevanShape>().Concat(other.Data.Edges).Concat(other.Data.Faces).ToList());
            Data.TakeOverFeatures(Data.Paste(copy, new System.Windows.Vector()));
            ReevaluateMaxLoads();
        }

        /// <summary>
        /// Draws the stage as axisymmetric (the axis of symmetry on) or as a plane model
        /// </summary>
        public void ToggleAxisOfSymmetry(bool axisymmetric)
        {
            Dimensionality = axisymmetric ? EDimensionality.Axisymmetric : EDimensionality.Problem2D;
        }
    }

    /// <summary>
    /// A result variable picked for showing: its result block (by result type), result set and
    /// variable number, looked up in the results it refers to
    /// </summary>
    public class ResultVariableRef
    {
        public ResultVariableRef(StageResults results, EResType blockType, string resultSet, int variable)
        {
            Results = results;
            BlockType = blockType;
            ResultSetName = resultSet;
            Variable = variable;
        }

        public StageResults Results { get; }

        public EResType BlockType { get; }

        public string ResultSetName { get; }

        public int Variable { get; }

        public EResType GetBlockType() => BlockType;

        /// <summary>The result set; null when the results hold no such block or set</summary>
        public ResultSet GetResultSet()
        {
            ResultBlock block;
            ResultSet set;
            return Results != null && Results.TryGetValue(BlockType, out block) && ResultSetName != null && block.ResultSets.TryGetValue(ResultSetName, out set) ? set : null;
        }

        /// <summary>The variable; null when the result set does not hold it</summary>
        public ResultVariable GetVariable()
        {
            ResultVariable variable;
            var set = GetResultSet();
            return set != null && set.Variables.TryGetValue(Variable, out variable) ? variable : null;
        }
    }

    /// <summary>
    /// What a ribbon button stands for: the feature type it puts on shapes and the drawing tool it
    /// engages
    /// </summary>
    public class FeatureReference
    {
        public FeatureReference(Type featureType, object associatedTool)
        {
            FeatureType = featureType;
            AssociatedTool = associatedTool;
        }

        public Type FeatureType { get; }

        public object AssociatedTool { get; }
    }
}
