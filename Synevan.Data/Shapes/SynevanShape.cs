using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Synevan.Data;

namespace Synevan.Shapes
{
    /// <summary>
    /// A primitive of the plane model graph (node, edge or face) and the features put on it, one per
    /// feature type.
    /// </summary>
    public abstract partial class SynevanShape
    {
        public Dictionary<Type, SynevanFeature> Features { get; } = new Dictionary<Type, SynevanFeature>();

        /// <summary>
        /// 0 for a node, 1 for an edge, 2 for a face.
        /// </summary>
        public abstract int Lvl { get; }

        /// <summary>
        /// A shallow copy sharing the features, e.g. to key results apart from the live model.
        /// </summary>
        public SynevanShape Clone => (SynevanShape)MemberwiseClone();

        public bool ContainsFeature(Type type) => Features.ContainsKey(type);

        public T FeatureOfType<T>() where T : SynevanFeature
        {
            return Features.TryGetValue(typeof(T), out var feature) ? (T)feature : null;
        }

        /// <summary>
        /// The types of the features that deform with the shape: the structural ones.
        /// </summary>
        public HashSet<Type> GetDeformableFeatures(EResType resultType, EAnalysisType analysisType)
        {
            return new HashSet<Type>(Features.Values.Where(f => f is Structural).Select(f => f.GetType()));
        }

        /// <summary>
        /// The unit normal at the point; outward turns it to the outer side where the shape has one.
        /// </summary>
        public abstract double[] Normal(Point point, bool outward);
    }
}
