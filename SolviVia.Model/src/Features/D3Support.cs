/*
 * Models a support as three per-axis displacement conditions plus a relaxation factor, and also
 * defines a multiplier point load. Each axis holds a ValueOrEnum that starts Fixed, and the typed
 * constructor then frees axes by support type. GetValue turns each axis into a number: 0 for a
 * fixed axis or a near-zero numeric entry, positive infinity for a free axis, and otherwise the
 * enum value cast to double. Equality, hashing and copying extend the value-feature versions with
 * the three axes and the factor.
 */
using System;

namespace SolviVia.Model.Features
{
    using Synevan.Data;
    using Synevan.Localize;

    using VelreNex;
    using Synevan.Parameters;

    using SolviVia.Common;
    using SolviVia.Model.Attributes;
    using SolviVia.Model.Geometry;
    using Synevan.Numeric;

    /// <summary>
    /// The support.
    /// </summary>
    [LocalizedDescription("Des_Support", "")]
    [LocalizedCategory("Cat_Support", "")]
    [ExclusiveGroup("D3Panel")]
    [ExclusiveGroup("D3Shell")]
    [ExclusiveGroup("D3Plate")]
    [FemRelated]
    public class D3Support : D3ValueFeature
    {
        #region Public Properties

        [LocalizedCategory("Cat_Support", "")]
        [LocalizedDisplayName("Nme_Xdisplacement", "..")] 
        public ValueOrEnum<EBCDisplacement> XDisplacement { get; set; }

        [LocalizedCategory("Cat_Support", "")]
        [LocalizedDisplayName("Nme_Ydisplacement", "..")]
        public ValueOrEnum<EBCDisplacement> YDisplacement { get; set; }

        [LocalizedCategory("Cat_Support", "")]
        [LocalizedDisplayName("Nme_Zdisplacement", "..")]
        public ValueOrEnum<EBCDisplacement> ZDisplacement { get; set; }

        [LocalizedCategory("Cat_Support", "")]
        [LocalizedDisplayName("Nme_RelaxationFactor", "")]
        [ShowWhen("UseRelaxation", "Yes")]
        public double RelaxationFactor { get; set; }
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="D3Support"/> class. 
        /// </summary>
        public D3Support(Shape shape, OCTopoDS_Shape topo) : base(shape, topo)
        {
            // Each axis is constructed with 1.0 and then set to Fixed. The global coordinate
            // system below replaces the local one set by the value-feature constructor.
            this.XDisplacement = new ValueOrEnum<EBCDisplacement>(1.0) { CurrentValue = EBCDisplacement.Fixed };
            this.YDisplacement = new ValueOrEnum<EBCDisplacement>(1.0) { CurrentValue = EBCDisplacement.Fixed };
            this.ZDisplacement = new ValueOrEnum<EBCDisplacement>(1.0) { CurrentValue = EBCDisplacement.Fixed };
            this.RelaxationFactor = 0.5;
            CoordinateSystem = ECoordinateSystem.Global;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="D3Support"/> class. 
        /// </summary>
        /// <param name="type">
        /// The type.
        /// </param>
        /// <param name="shape">
        /// The shape.
        /// </param>
        /// <param name="topo">
        /// The topo.
        /// </param>
        public D3Support(ESupportType type, Shape shape, OCTopoDS_Shape topo)
            : this(shape, topo)
        {
            // This runs after the base constructor, so every axis starts Fixed and any type not
            // listed leaves the support fully fixed. RollerZCartX frees X and Y, RollerZCartY
            // frees only Y, and BallJoint frees all three axes.
            switch (type)
            {
                case ESupportType.RollerZCartX:
                    this.XDisplacement.CurrentValue = EBCDisplacement.Free;
                    this.YDisplacement.CurrentValue = EBCDisplacement.Free;
                    break;

                case ESupportType.RollerZCartY:
                    this.YDisplacement.CurrentValue = EBCDisplacement.Free;
                    break;

                case ESupportType.BallJoint:
                    this.XDisplacement.CurrentValue = EBCDisplacement.Free;
                    this.YDisplacement.CurrentValue = EBCDisplacement.Free;
                    this.ZDisplacement.CurrentValue = EBCDisplacement.Free;
                    break;
            }
        }


        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The equals.
        /// </summary>
        /// <param name="support">The support.</param>
        /// <returns>
        /// The <see cref="bool" />.
        /// </returns>
        public override bool Equals(object support)
        {
            D3Support other = support as D3Support;
            // When support is not a D3Support, other is null and base.Equals returns false before
            // any other.* access.
            return base.Equals(other) && this.XDisplacement.Equals(other.XDisplacement) && this.YDisplacement.Equals(other.YDisplacement)
                   && this.ZDisplacement.Equals(other.ZDisplacement) && this.RelaxationFactor.Equals(other.RelaxationFactor);
        }

        /// <summary>
        /// The get hash code.
        /// </summary>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public override int GetHashCode()
        {
            int hashCode = base.GetHashCode();
            // The three axes and the factor are mixed in with the same multiply-by-397-then-XOR
            // step as the base hash.
            hashCode = (hashCode * 397) ^ this.XDisplacement.GetHashCode();
            hashCode = (hashCode * 397) ^ this.YDisplacement.GetHashCode();
            hashCode = (hashCode * 397) ^ this.ZDisplacement.GetHashCode();
            hashCode = (hashCode * 397) ^ this.RelaxationFactor.GetHashCode();
            
            return hashCode;
        }

        public override D3Feature Clone(Shape shapeClone, OCTopoDS_Shape topo)
        {
            // The new support starts with all-fixed defaults, and CopyFrom then overwrites its
            // axes, factor and value data from this one.
            var clone = new D3Support(shapeClone, topo);

            clone.CopyFrom(this);

            return clone;
        }

        /// <summary>
        /// The copy from.
        /// </summary>
        /// <param name="other">The other load.</param>
        public override void CopyFrom(D3Feature other)
        {
            if (other is D3Support)
            {
                base.CopyFrom(other);

                var support = other as D3Support;
                // Each axis is replaced by the result of its own Clone() call rather than by the
                // source's object. The as cast yields null if Clone returns some other type.
                this.XDisplacement = support.XDisplacement.Clone() as ValueOrEnum<EBCDisplacement>;
                this.YDisplacement = support.YDisplacement.Clone() as ValueOrEnum<EBCDisplacement>;
                this.ZDisplacement = support.ZDisplacement.Clone() as ValueOrEnum<EBCDisplacement>;
                this.RelaxationFactor = support.RelaxationFactor;
            }
        }

        /// <summary>
        /// Get load value on given position
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public override double[] GetValue(Point3D point)
        {
            // The three-element array starts from Vec.Init with double.MaxValue, but all three
            // slots are assigned below, so that starting value never reaches the caller.
            double v1 = double.MaxValue;
            double[] res = Vec.Init(new double[3], v1);
            /* Precribed displacement */
            res[0] = this.XDisplacement.IsValue && Math.Abs(this.XDisplacement.LastValue) < 1e-8 ? 0d
              : this.XDisplacement.CurrentValue.Equals(EBCDisplacement.Fixed) ? 0d
              : this.XDisplacement.CurrentValue.Equals(EBCDisplacement.Free) ? double.PositiveInfinity
              : (double)this.XDisplacement.CurrentValue;


            // Y follows the same ordered checks as X. A numeric entry whose LastValue is within
            // 1e-8 of zero gives 0. Otherwise Fixed gives 0, Free gives positive infinity, and any
            // other CurrentValue gives its enum value cast to double. For example, IsValue with
            // LastValue 5e-9 gives 0, but LastValue 0.01 falls through to the CurrentValue checks.
            res[1] = this.YDisplacement.IsValue && Math.Abs(this.YDisplacement.LastValue) < 1e-8 ? 0d
              : this.YDisplacement.CurrentValue.Equals(EBCDisplacement.Fixed) ? 0d
              : this.YDisplacement.CurrentValue.Equals(EBCDisplacement.Free) ? double.PositiveInfinity
              : (double)this.YDisplacement.CurrentValue;

            // Z uses the same ordered checks.
            res[2] = this.ZDisplacement.IsValue && Math.Abs(this.ZDisplacement.LastValue) < 1e-8 ? 0d
              : this.ZDisplacement.CurrentValue.Equals(EBCDisplacement.Fixed) ? 0d
              : this.ZDisplacement.CurrentValue.Equals(EBCDisplacement.Free) ? double.PositiveInfinity
              : (double)this.ZDisplacement.CurrentValue;


            // A new array is built on every call, and the point argument is never read.
            return res;
        }
        #endregion

    }

    /// <summary>
    /// The multiplier point load.
    /// </summary>
    [LocalizedCategory("Cat_Loads", "60")]
    [LocalizedDescription("Des_MultiplierPointLoad", "")]
    public class D3MultiplierPointLoad : D3PointLoad
    {
        public D3MultiplierPointLoad(Shape shape, OCTopoDS_Shape topo)
            : base(shape, topo)
        {
            // This overrides the point-load default, but CopyFrom from another load replaces it
            // with that load's option.
            this.LoadOption = ELoadOption.MultiplierLoad;
        }

        public override D3Feature Clone(Shape shapeClone, OCTopoDS_Shape topo)
        {
            // The clone starts with point-load defaults and the multiplier option; CopyFrom then
            // copies this load's value data and settings onto it.
            var clone = new D3MultiplierPointLoad(shapeClone, topo);

            clone.CopyFrom(this);

            return clone;
        }
    }
}
