/*
 * Defines an abstract point load whose value starts as one six-component vector keyed by the
 * constructing topology. The first three components are forces in kN, defaulting to (0, 0, -1),
 * and the last three are moments in kNm, defaulting to zero. GetValue ignores the point and
 * returns the first stored vector.
 */
using System.Linq;

namespace SolviVia.Model.Features
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using VelreNex;

    using Synevan.Data;
    using Synevan.Localize;
    using Synevan.Numeric;
    using Synevan.Shared;

    using SolviVia.Common;
    using SolviVia.Common.Extensions;
    using SolviVia.Model.Geometry;

    /// <summary>
    /// The D3PointLoad class.
    /// </summary>
    [LocalizedCategory("Cat_Loads", "60")]
    [AllowMultiple(true)]
    public abstract class D3PointLoad : D3Load
    {
        #region Constructors and Destructors

        public D3PointLoad(Shape shape, OCTopoDS_Shape topo) : 
         base(shape, topo)
        {
            this.Value = new Dictionary<OCTopoDS_Shape, double[]> { { topo, new double[6] { 0, 0, -1, 0, 0, 0 } } };
            this.Units = new string[6] { "(kN)", "(kN)", "(kN)", "(kNm)", "(kNm)", "(kNm)" };
            this.CoordinateSystem = ECoordinateSystem.Local;
        }
        /// <summary>
        /// Get load value on given position
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public override double[] GetValue(Point3D point)
        {
            if (Value == null) return null;
            return this.Value.Values.FirstOrDefault();
        }
        #endregion
    }
}
