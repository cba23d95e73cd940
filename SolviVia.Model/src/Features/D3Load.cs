/*
 * Adds a load option, load type and load category to value features, and brings all three into
 * equality, hashing and copying on top of the value-feature rules. Safety joins type and category
 * into one reportable text. CopyFrom does nothing unless the source is a D3Load; in that case it
 * copies the base value data first and then the three load settings.
 */
using System.ComponentModel;

namespace SolviVia.Model.Features
{
    using VelreNex;

    using Synevan.Data;
    using Synevan.Localize;

    using SolviVia.Common;
    using SolviVia.Model.Geometry;

    /// <summary>
    /// The D3Load class.
    /// </summary>
    public abstract partial class D3Load : D3ValueFeature
    {
        #region Public Properties

        [LocalizedCategory("Cat_Load", "72~")]
        [LocalizedDisplayName("Nme_Option", "")]
        [Browsable(true)]
        [Reportable(false)]
        public ELoadOption LoadOption { get; protected set; }

        [LocalizedCategory("Cat_Safety", "33~")]
        [LocalizedDisplayName("Nme_LoadType", "~")]
        [Browsable(false)]
        [Reportable(false)]
        public EDALoadType LoadType { get; set; }

        [LocalizedCategory("Cat_Safety", "33~")]
        [LocalizedDisplayName("Nme_LoadCategory", "~~")]
        [Browsable(false)]
        [Reportable(false)]
        public EDALoadCategory LoadCategory { get; set; }

        /// <summary>
        /// Rebuilt on each read from the two enum names, with a comma and a CR-LF break between
        /// them, so it reads as two lines.
        /// </summary>
        [Browsable(false)]
        [Reportable(true)]
        public string Safety { get { return this.LoadType.ToString() + ", \r\n" + this.LoadCategory.ToString(); } }

        #endregion

        #region Constructors and Destructors

        public D3Load(Shape shape, OCTopoDS_Shape topo) : base(shape, topo){}

        #endregion

        #region Public Methods and Operators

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
            D3Load other = obj as D3Load;
            // When obj is not a D3Load, other is null and base.Equals returns false first, so the
            // other.* reads are never reached.
            return base.Equals(other) && this.LoadOption.Equals(other.LoadOption) && this.LoadType.Equals(other.LoadType) && this.LoadCategory.Equals(other.LoadCategory);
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
            // Each load setting is mixed in with the same multiply-by-397-then-XOR step used by
            // the base classes.
            hashCode = (hashCode * 397) ^ this.LoadOption.GetHashCode();
            hashCode = (hashCode * 397) ^ this.LoadType.GetHashCode();
            hashCode = (hashCode * 397) ^ this.LoadCategory.GetHashCode();

            return hashCode;
        }

        /// <summary>
        /// The copy from.
        /// </summary>
        /// <param name="other">
        /// The other.
        /// </param>
        public override void CopyFrom(D3Feature other)
        {
            if (other is D3Load)
            {
                // The base copy runs first, so value, units and axes are in place before the load
                // settings are copied.
                base.CopyFrom(other);

                var load = other as D3Load;
                this.LoadOption = load.LoadOption;
                this.LoadType = load.LoadType;
                this.LoadCategory = load.LoadCategory;
            }
        }

        #endregion
    }
}
