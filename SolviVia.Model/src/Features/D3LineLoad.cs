/*
 * Provides the abstract base for line loads: each instance starts with one four-component vector
 * keyed by its topology, three force components per length plus a moment per length as the unit
 * labels show, and GetValue returns that vector for any point.
 */
using Synevan.Localize;
using Synevan.Data;
using SolviVia.Model.Geometry;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using System.Collections.Generic;
using System.Linq;
using VelreNex;

namespace SolviVia.Model.Features
{
    [LocalizedCategory("Cat_Loads")]
    [AllowMultiple(true)]
    public abstract class D3LineLoad : D3Load
    {
        public D3LineLoad(Shape shape, OCTopoDS_Shape topo) : base(shape, topo)
        {
            Value = new Dictionary<OCTopoDS_Shape, double[]> { { topo, new double[] { 0, 0, -1, 0 } } };
            Units = new[] { "(kN/m)", "(kN/m)", "(kN/m)", "(kNm/m)" };
        }

        #region Need for FEM

        /// <summary>
        /// Get the line load Value at the given point
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public override double[] GetValue(Point3D point)
        {
            if (Value == null) return null;

            // An empty dictionary gives null, the same as a missing one.
            return Value.Values.FirstOrDefault();
        }

        #endregion
    }
}
