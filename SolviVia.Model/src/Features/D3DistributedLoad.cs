/*
 * Defines an abstract distributed load whose value dictionary starts with one entry, keyed by the
 * constructing topology, holding the three-component vector (0, 0, -1) in kN/m². GetValue ignores
 * the point and returns that stored vector.
 */
using System.Linq;

namespace SolviVia.Model.Features
{
    using System.Collections.Generic;

    using VelreNex;

    using Synevan.Data;
    using Synevan.Localize;

    using SolviVia.Common;
    using SolviVia.Model.Geometry;

    /// <summary>
    /// The D3DistributedLoad class.
    /// </summary>
    [LocalizedCategory("Cat_Loads", "60")]
    [AllowMultiple(true)]
    public abstract class D3DistributedLoad : D3Load
    {
        public D3DistributedLoad(Shape shape, OCTopoDS_Shape topo)
            : base(shape, topo)
        {
            this.Value = new Dictionary<OCTopoDS_Shape, double[]> { { topo, new double[3] { 0, 0, -1 } } };
            this.Units = new string[3] { "(kN/m²)", "(kN/m²)", "(kN/m²)" };
        }
        /// <summary>
        /// Get load value on given position
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public override double[] GetValue(Point3D point)
        {
            if (Value == null) return null;
            // FirstOrDefault gives the first dictionary entry's array, or null when the dictionary
            // is empty.
            return this.Value.Values.FirstOrDefault();
        }
    }
}
