using System.ComponentModel;

namespace Synevan.Descriptors
{
    /// <summary>
    /// Describes a plane shape (node, edge, face, combined shape) to the property grid by its own
    /// properties.
    /// </summary>
    public class SynevanShapeTypeDescriptor : CustomTypeDescriptor
    {
        public SynevanShapeTypeDescriptor(object instance) : base(TypeDescriptor.GetProvider(instance).GetTypeDescriptor(instance))
        {
        }
    }

    /// <summary>
    /// Describes a bounding rectangle to the property grid by its own properties.
    /// </summary>
    public class BoundsTypeDescriptor : CustomTypeDescriptor
    {
        public BoundsTypeDescriptor(object instance) : base(TypeDescriptor.GetProvider(instance).GetTypeDescriptor(instance))
        {
        }
    }

    /// <summary>
    /// Describes a point to the property grid by its own properties.
    /// </summary>
    public class PointTypeDescriptor : CustomTypeDescriptor
    {
        public PointTypeDescriptor(object instance) : base(TypeDescriptor.GetProvider(instance).GetTypeDescriptor(instance))
        {
        }
    }
}
