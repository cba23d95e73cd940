using System.Linq;

namespace SolviVia.Model.Features
{
    using System.ComponentModel;
    using System.Xml.Schema;

    using VelreNex;

    using SolviVia.Common.Extensions;
    using SolviVia.Model.Geometry;
    using System;

    /// <summary>
    /// The D3Feature class.
    /// </summary>
    public abstract class D3Feature : IComparable
    {
        /// <summary>
        /// Each instance gets its own identifier at construction; Clone and CopyFrom do not carry
        /// it over.
        /// </summary>
        Guid _objId = Guid.NewGuid();
        readonly EventDescriptorCollection EventDescriptors = new EventDescriptorCollection(null);
        [Browsable(false)]
        public Guid ObjId
        {
            get
            {
                return _objId;
            }
        }

        #region Public Properties

        [Browsable(false)]
        public object[] RelatedVisuals;
    
        /// <summary>
        /// Gets the shape.
        /// </summary>
        [Browsable(false)]
        public Shape Shape { get; }

        /// <summary>
        /// Gets the topo.
        /// </summary>
        [Browsable(false)]
        public OCTopoDS_Shape Topo { get; }

        #endregion

        #region Constructors and Destructors

        public D3Feature(Shape shape, OCTopoDS_Shape topo)
        {
            this.Shape = shape;
            this.Topo = topo;
        }

        #endregion

        #region Public Methods and Operators

        public abstract D3Feature Clone(Shape shape, OCTopoDS_Shape topo);

        /// <summary>
        /// The copy from.
        /// </summary>
        /// <param name="other">
        /// The other.
        /// </param>
        public abstract void CopyFrom(D3Feature other);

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
            D3Feature other = obj as D3Feature;
            // Equality needs the same concrete type and partner topologies; the Shape is not
            // compared here, and GetHashCode uses the type and the topology's shape type, which
            // partners share.
            return other != null && this.GetType() == other.GetType() && this.Topo != null && other.Topo != null && this.Topo.IsPartner(other.Topo);
        }

        /// <summary>
        /// The get hash code.
        /// </summary>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Only what partner topologies share goes into the hash, so features that Equals
            // finds equal hash alike even when they hold different Shapes.
            int hashCode = this.GetType().GetHashCode();
            if (this.Topo != null)
            {
                hashCode = (hashCode * 397) ^ this.Topo.ShapeType().GetHashCode();
            }

            return hashCode;
        }


        /// <summary>
        /// The get schema.
        /// </summary>
        /// <returns>
        /// The <see cref="XmlSchema"/>.
        /// </returns>
        public XmlSchema GetSchema()
        {
            return null;
        }



        #endregion

        public int CompareTo(object obj)
        {
            // Throws if obj is not a D3Feature or if either Topo is null.
            D3Feature curAnaFeature = (D3Feature)obj;

            // Orders features by the resolved level of their topology; features at the same level
            // compare as 0.
            return (int)this.Topo.ResolveLevel() - (int)curAnaFeature.Topo.ResolveLevel();

        }

        /// <summary>
        /// Returns the feature of exactly type T (subclasses are not matched) attached to the same
        /// Shape reference, or null if none.
        /// </summary>
        public T SiblingOfType<T>(D3Features features) where T : D3Feature
        {
            var thisShape = this.Shape;
            var sShapeType = features.Where(f => f.GetType() == typeof(T));
            // Where never returns null, so an empty result is handled by FirstOrDefault below.
            if (sShapeType == null) return null;
            var result = sShapeType.FirstOrDefault(s => s.Shape == thisShape);
            return result as T;
        }


        #region Custom TypeDescriptor

        public AttributeCollection GetAttributes()
        {
            // Attributes come from the concrete type only, not from inherited declarations.
            var attributes = this.GetType().GetCustomAttributes(false).Cast<System.Attribute>();

            return new AttributeCollection(attributes.ToArray());
        }

        public string GetClassName()
        {
            return GetType().Name;
        }

        public string GetComponentName()
        {
            return null;

        }

        public TypeConverter GetConverter()
        {
            return null;
        }

        public EventDescriptor GetDefaultEvent()
        {
            return null;
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return null;
        }

        public object GetEditor(Type editorBaseType)
        {
            return null;
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return EventDescriptors;
        }

        public EventDescriptorCollection GetEvents()
        {
            return EventDescriptors;
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
        #endregion
        }
}
