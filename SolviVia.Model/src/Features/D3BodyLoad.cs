/*
 * Defines the abstract base for volume loads: the constructor stores one downward vector {0, 0,
 * -1} keyed by the feature's own topology and sets BodyUnits, which refreshes the three unit
 * labels through UpdateUnits. GetValue hands that vector to the finite-element side, and CopyFrom
 * carries the base load state and the labels across.
 */
using Synevan.Localize;
using Synevan.Data;
using SolviVia.Model.Geometry;
using VelreNex;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.Model.Features
{
    [LocalizedCategory("Cat_Loads")]
    [AllowMultiple(true)]
    public abstract class D3BodyLoad : D3Load
    {
        [LocalizedDisplayName("Nme_BodyUnits", "."), LocalizedCategory("Cat_Load")]
        public ELoadUnits BodyUnits
        {
            get { return _bodyUnits; }
            // The field is assigned before UpdateUnits runs because UpdateUnits reads the property
            // back to pick the labels.
            set { _bodyUnits = value; UpdateUnits(); }
        }
        ELoadUnits _bodyUnits;
        

        public D3BodyLoad(Shape shape, OCTopoDS_Shape topo) : base(shape, topo)
        {
            BodyUnits = ELoadUnits.SpecificWeight;
            CoordinateSystem = ECoordinateSystem.Global;
            Value = new Dictionary<OCTopoDS_Shape, double[]> { { topo, new double[] { 0, 0, -1 } } };
        }

        private void UpdateUnits()
        {
            switch (BodyUnits)
            {
                case ELoadUnits.SpecificWeight:
                    Units = new[] { "(kN/m³)", "(kN/m³)", "(kN/m³)" };
                    break;
                case ELoadUnits.GravityFactor:
                    Units = new[] { "(x g)", "(x g)", "(x g)" };
                    break;
            }
        }

        #region Need for FEM

        /// <summary>
        /// Get the body load Value at the given point
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public override double[] GetValue(Point3D point)
        {
            if (Value == null) return null;

            // The point is ignored and the first stored vector is returned as the stored array
            // itself, so a caller writing into it changes the load; an empty dictionary gives
            // null.
            return Value.Values.FirstOrDefault();
        }

        #endregion
        
        public override void CopyFrom(D3Feature other)
        {
            if (other is D3BodyLoad)
            {
                base.CopyFrom(other);
                this.Units = (other as D3BodyLoad).Units;
            }
        }
    }
}
