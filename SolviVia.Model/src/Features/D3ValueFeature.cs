using System.Collections.Generic;
using System.Linq;

namespace SolviVia.Model.Features
{
    using System;
    using System.ComponentModel;

    using VelreNex;

    using Synevan.Data;
    using Synevan.Localize;
    using Synevan.Numeric;

    using SolviVia.Common;
    using OcExtensions = SolviVia.Common.Extensions.OcExtensions;
    using SolviVia.Common.Extensions;
    using SolviVia.Model.Geometry;


    /// <summary>
    /// The D3ValueFeature class.
    /// </summary>
    public abstract class D3ValueFeature : D3Feature
    {
        #region Public Properties


        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        [Browsable(false)]
        public Dictionary<OCTopoDS_Shape, Double[]> Value { get; set; }

        /// <summary>
        /// Gets or sets the Units.
        /// </summary>
        [Browsable(false)]
        public string[] Units { get; set; }

        /// <summary>
        /// Gets or sets the Coordinate Axes used to convert value
        /// </summary>
        [Browsable(false)]
        public List<OCgp_Ax2> Axes { get; set; }

        /// <summary>
        /// Gets or sets the Coordinate System.
        /// </summary>
        [LocalizedDisplayName("Nme_CoordinateSystem", "...")]
        public ECoordinateSystem CoordinateSystem { get; set; }

        /// <summary>
        /// Returns true if Value is null or all components are zero (load is zero)
        /// </summary>
        [Browsable(false)]
        public bool IsZero
        {
            get
            {
                // A null Value counts as zero; an empty dictionary also counts as zero because All
                // over no entries is true.
                if (Value != null)
                    return Value.Values.All(v => Vec.MaxValAbs(v) == 0);
                return true;
            }
        }

        #endregion

        #region Constructors and Destructors

        public D3ValueFeature(Shape shape, OCTopoDS_Shape topo)
            : base(shape, topo)
        {
            // Value features default to the local system; D3Support switches to global after this
            // constructor runs.
            CoordinateSystem = ECoordinateSystem.Local;
            // Axes always starts with one entry, the axes of the feature's own topology, so
            // CopyFrom can iterate it without a null check on a freshly built target.
            Axes = new List<OCgp_Ax2>() { OcExtensions.GetAxes(topo) };
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Copies only when other is a D3ValueFeature; any other type leaves this instance
        /// unchanged. When other.Value or other.Units is null, the existing values here are kept
        /// rather than cleared.
        /// </summary>
        public override void CopyFrom(D3Feature other)
        {
            if (other is D3ValueFeature)
            {
                var otherFeature = other as D3ValueFeature;
                this.CoordinateSystem = otherFeature.CoordinateSystem;
                if (otherFeature.Value != null)
                {
                    this.Value = new Dictionary<OCTopoDS_Shape, double[]>();
                    foreach (var kvp in otherFeature.Value)
                    {
                        // Keys are cloned shapes, so the copy's dictionary keys are new shape
                        // objects rather than the source's keys.
                        var clonedShape = OcExtensions.Clone(kvp.Key);
                        // A null value array stays null; otherwise the components are copied into
                        // a new array of the same length.
                        var clonedVal = kvp.Value?.CopyTo(new double[kvp.Value.Length]);
                        this.Value[clonedShape] = clonedVal;
                    }
                }
                // Axes are rebuilt from the source, replacing the constructor default; null
                // entries are kept as null so positions stay aligned.
                Axes = new List<OCgp_Ax2>();
                foreach (OCgp_Ax2 ax in otherFeature.Axes)
                    this.Axes.Add(ax   == null ? null : new OCgp_Ax2(ax));

                if (otherFeature.Units != null)
                {
                    this.Units = new string[otherFeature.Units.Length];
                    for (int i = 0; i < otherFeature.Units.Length; i++)
                        this.Units[i] = otherFeature.Units[i].Clone() as string;
                }
            }
        }

        /// <summary>
        /// The equals.
        /// </summary>
        /// <param name="obj">
        /// The obj.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public override bool Equals(object obj)
        {
            D3ValueFeature other = obj as D3ValueFeature;
            // Value and Axes are compared with the collections' own Equals, i.e. by reference, so
            // two features with equal contents but separate dictionaries or lists are not equal.
            return base.Equals(other) && this.CoordinateSystem.Equals(other.CoordinateSystem) && 
                   object.Equals(this.Value, other.Value) &&
                   object.Equals(this.Axes, other.Axes);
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
            hashCode = (hashCode * 397) ^ this.CoordinateSystem.GetHashCode();

            if (this.Value != null)
            {
                // Hashes the dictionary reference, consistent with the reference comparison in
                // Equals.
                hashCode = (hashCode * 397) ^ this.Value.GetHashCode();
            }

            if(this.Axes != null)
                hashCode = (hashCode * 397) ^ this.Axes.GetHashCode();


            return hashCode;
        }

        /// <summary>
        /// Get load value on given position
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public virtual double[] GetValue(Point3D point)
        {
            if (point == null)
                return null;

            return new double[3] { 0, 0, -1 };
        }
        #endregion
    }
}
