using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Data;

namespace Telmeza.G3.Features
{
    /// <summary>
    /// Orders feature types by their order of discretization
    /// </summary>
    public class G3FeatureTypeComparer : IComparer<Type>
    {
        // list of feature types (in appropriate order of discretization)
        private static List<Type> FeatureTypes = new List<Type>
                                                     {
                                                         typeof(G3Solid), typeof(G3ShearJoint), typeof(G3FacetCoupling), 
                                                         typeof(G3Panel), typeof(G3Shell), typeof(G3Plate), typeof(G3Step),
                                                         typeof(G3Reo), typeof(G3Membrane), typeof(G3Hinge), 
                                                         typeof(G3GravityLoad), typeof(G3BodyLoad),typeof(G3DistributedLoad), typeof(G3LineLoad), typeof(G3PointLoad),
                                                         typeof(G3Support), typeof(G3PlateBC)
                                                     };

        // helper dictionary linking a certain type to a certain index
        private static IDictionary<Type, int> FeatureTypeIndices = FeatureTypes.Select((t, i) => Tuple.Create(t, i)).ToDictionary(p => p.Item1, p => p.Item2);

        /// <summary>
        /// Gets the index of a type
        /// </summary>
        /// <param name="type">type</param>
        public static int TypeIndex(Type type)
        {
            // The loop walks up the base types, so a subclass takes the index of its nearest
            // listed ancestor.
            while(type != null)
            {
                // try find index corresponding to type
                int index;
                // The list order sets discretization order: substances come first, then couplings,
                // structures, loads and finally boundary conditions.
                if (FeatureTypeIndices.TryGetValue(type, out index)) return index;
                // move up the inheritance tree
                type = type.BaseType;
            }
            // return max value
            return FeatureTypeIndices.Count;
        }

        /// <summary>
        /// Compares two types
        /// </summary>
        /// <param name="a">Type a</param>
        /// <param name="b">Type b</param>
        /// <returns>-1, 0, 1</returns>
        public int Compare(Type a, Type b)
        {
            // Sign stays within range because the indices are small and non-negative.
            int c = Math.Sign(TypeIndex(a) - TypeIndex(b));
            // Equal ranks are ordered by the short type name, so two types with the same name
            // compare as 0.
            if (c == 0) c = a.Name.CompareTo(b.Name);
            return c;
        }
    }
}
