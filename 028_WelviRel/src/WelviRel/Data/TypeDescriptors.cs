using System.ComponentModel;

namespace WelviRel
{
    /// <summary>
    /// Describes a project to the property grid by its own properties.
    /// </summary>
    public class ProjectTypeDescriptor : CustomTypeDescriptor
    {
        public ProjectTypeDescriptor(ICustomTypeDescriptor parent, object instance) : base(parent)
        {
        }
    }

    /// <summary>
    /// Describes a stage to the property grid by its own properties.
    /// </summary>
    public class StageTypeDescriptor : CustomTypeDescriptor
    {
        public StageTypeDescriptor(ICustomTypeDescriptor parent, object instance) : base(parent)
        {
        }
    }

    /// <summary>
    /// Describes a material to the property grid by its own properties.
    /// </summary>
    public class MaterialTypeDescriptor : CustomTypeDescriptor
    {
        public MaterialTypeDescriptor(ICustomTypeDescriptor parent, object instance) : base(parent)
        {
        }
    }
}
