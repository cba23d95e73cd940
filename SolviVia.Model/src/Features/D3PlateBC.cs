/*
 * Holds a support condition for an edge with four separately set components, the displacements in
 * X, Y and Z and a rotation, each starting Free. The constructor rejects any topology that is not
 * an edge. Equals and GetHashCode fold all four components into the base feature identity,
 * CopyFrom duplicates them, and GetValue turns them into the four numbers the finite-element side
 * reads.
 */
using VelreNex;
using Synevan.Localize;
using Synevan.Numeric;
using Synevan.Shared;
using Localizer = Synevan.Shared.Localizer;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using Synevan.Data;
using SolviVia.Model.Attributes;
using SolviVia.Model.Geometry;
using System;

namespace SolviVia.Model.Features
{
    [LocalizedDescription("Des_PlateBC")]
    [LocalizedCategory("Cat_Support")]
    [FemRelated]
    [ExclusiveGroup("D3ShearJoint")]
    [ExclusiveGroup("D3Solid")]
    public class D3PlateBC : D3ValueFeature
    {
        [LocalizedCategory("Cat_PlateBC"), LocalizedDisplayName("Nme_Xdisplacement", "..")]
        public ValueOrEnum<EBCDisplacement> XDisplacement { get; set; }

        [LocalizedCategory("Cat_PlateBC"), LocalizedDisplayName("Nme_Ydisplacement", "..")]
        public ValueOrEnum<EBCDisplacement> YDisplacement { get; set; }

        [LocalizedCategory("Cat_PlateBC"), LocalizedDisplayName("Nme_Zdisplacement", "..")]
        public ValueOrEnum<EBCDisplacement> ZDisplacement { get; set; }

        [LocalizedCategory("Cat_PlateBC"), LocalizedDisplayName("Nme_Rotation", ".")]
        public ValueOrEnum<EBCDisplacement> Rotation { get; set; }

        public D3PlateBC(Shape shape, OCTopoDS_Shape topo, D3Feature oldPlateBC = null) : base(shape, topo)
        {
            // Construction fails before any component is set, so Clone onto a non-edge topology
            // throws as well; the message includes the shape type actually received.
            if (!topo.IsEdge()) throw new Exception(Localizer.Tr("Invalid topo type. Edge is expected while input is: {0}", topo.ShapeType()));
            XDisplacement =new ValueOrEnum<EBCDisplacement>(1){CurrentValue = EBCDisplacement.Free };
            YDisplacement = new ValueOrEnum<EBCDisplacement>(1) { CurrentValue = EBCDisplacement.Free };
            ZDisplacement = new ValueOrEnum<EBCDisplacement>(1) { CurrentValue = EBCDisplacement.Free };
            Rotation = new ValueOrEnum<EBCDisplacement>(1) { CurrentValue = EBCDisplacement.Free };
        }

        public override bool Equals(object platebc)
        {
            var p = platebc as D3PlateBC;
            if (p == null) return false;
            // Two conditions match only if the base comparison holds and every one of the four
            // components is equal; null or another type never matches.
            return base.Equals(p) && XDisplacement.Equals(p.XDisplacement) && YDisplacement.Equals(p.YDisplacement) && ZDisplacement.Equals(p.ZDisplacement) && Rotation.Equals(p.Rotation);
        }

        public override int GetHashCode()
        {
            // Keep this in step with Equals: any component compared there must be folded in here
            // with the same multiply-by-397 and XOR pattern, or equal objects could hash
            // differently.
            return (((((base.GetHashCode() * 397) ^ XDisplacement.GetHashCode()) * 397) ^ YDisplacement.GetHashCode()) * 397 ^ ZDisplacement.GetHashCode()) * 397 ^ Rotation.GetHashCode();
        }

        public override D3Feature Clone(Shape shapeClone, OCTopoDS_Shape topo)
        {
            var clone = new D3PlateBC(shapeClone, topo);
            clone.CopyFrom(this);
            return clone;
        }


        public override void CopyFrom(D3Feature other)
        {
            // If other is not a plate condition nothing is copied, not even the base state.
            if (other is D3PlateBC)
            {
                base.CopyFrom(other);
                var plateBC = other as D3PlateBC;
                // Each component goes through Clone rather than sharing the source's reference.
                XDisplacement = plateBC.XDisplacement.Clone() as ValueOrEnum<EBCDisplacement>;
                YDisplacement = plateBC.YDisplacement.Clone() as ValueOrEnum<EBCDisplacement>;
                ZDisplacement = plateBC.ZDisplacement.Clone() as ValueOrEnum<EBCDisplacement>;
                Rotation = plateBC.Rotation.Clone() as ValueOrEnum<EBCDisplacement>;
                return;
            }
        }

        /// <summary>
        /// Information for Finite Element modeling. Deliver a double[4] containting the boundary condition state at given point.
        /// Condition state values: inf=Restraint, 0=Free, x=Prescribed displacement. 
        /// Since the direction depends on the local uv-coordinate system at point, we can not deliver simply a double[3] here at once; 
        /// should presumably done in the Finite Element mesh model (the one who needs the information). 
        /// We thus deliver the boundary conditions as defined by the user, and presume that the local uv-coordinate system 
        /// is aware of this four states (inf, 0, x-dir and the rotation).
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public override double[] GetValue(Point3D point)
        {
            // The point is not used, and all four slots are assigned below, so the initial fill
            // never reaches the caller.
            var x = Vec.Init(new double[4], double.MaxValue);
            // The checks run in order: a numeric entry whose absolute LastValue is below 1e-8
            // counts as zero before the enum state is looked at, so IsValue with LastValue 5e-9
            // gives 0; otherwise Free gives 0, Restraint gives positive infinity, and any other
            // state falls to the cast of CurrentValue to double.
            x[0] = XDisplacement.IsValue && Math.Abs(XDisplacement.LastValue) < 1e-8 ? 0 :
                XDisplacement.CurrentValue.Equals(EBCDisplacement.Free) ? 0 :
                XDisplacement.CurrentValue.Equals(EBCDisplacement.Restraint) ? double.PositiveInfinity :
                (double)XDisplacement.CurrentValue;
            x[1] = YDisplacement.IsValue && Math.Abs(YDisplacement.LastValue) < 1e-8 ? 0 :
                YDisplacement.CurrentValue.Equals(EBCDisplacement.Free) ? 0 :
                YDisplacement.CurrentValue.Equals(EBCDisplacement.Restraint) ? double.PositiveInfinity :
                (double)YDisplacement.CurrentValue;
            x[2] = ZDisplacement.IsValue && Math.Abs(ZDisplacement.LastValue) < 1e-8 ? 0 :
                ZDisplacement.CurrentValue.Equals(EBCDisplacement.Free) ? 0 :
                ZDisplacement.CurrentValue.Equals(EBCDisplacement.Restraint) ? double.PositiveInfinity :
                (double)ZDisplacement.CurrentValue;
            // Slot 3 applies the same rule to the rotation, so the array order is X, Y, Z,
            // rotation.
            x[3] = Rotation.IsValue && Math.Abs(Rotation.LastValue) < 1e-8 ? 0 :
                Rotation.CurrentValue.Equals(EBCDisplacement.Free) ? 0 :
                Rotation.CurrentValue.Equals(EBCDisplacement.Restraint) ? double.PositiveInfinity :
                (double)Rotation.CurrentValue;
            return x;
        }        
    }
}
