using System.ComponentModel;

namespace Synevan.Descriptors
{
    /// <summary>
    /// Describes a plane shape (node, edge, face, combined shape) to the property grid by its own
    /// properties.
    /// </summary>
    public class SynevanShapeTypeDescriptor : CustomTypeDescriptor
    {
        public SynevanShapeTypeDescriptor(ICustomTypeDescriptor parent, object instance) : base(parent)
        {
        }
    }

    /// <summary>
    /// Describes a bounding rectangle to the property grid by its own properties.
    /// </summary>
    public class BoundsTypeDescriptor : CustomTypeDescriptor
    {
        public BoundsTypeDescriptor(ICustomTypeDescriptor parent, object instance) : base(parent)
        {
        }
    }

    /// <summary>
    /// Describes a point to the property grid by its own properties.
    /// </summary>
    public class PointTypeDescriptor : CustomTypeDescriptor
    {
        public PointTypeDescriptor(ICustomTypeDescriptor parent, object instance) : base(parent)
        {
        }
    }
}
