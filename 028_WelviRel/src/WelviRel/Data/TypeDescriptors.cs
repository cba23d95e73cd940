using System.ComponentModel;

namespace WelviRel
{
    /// <summary>
    /// Describes a project to the property grid by its own properties.
    /// </summary>
    public class ProjectTypeDescriptor : CustomTypeDescriptor
    {
        public ProjectTypeDescriptor(object instance) : base(TypeDescriptor.GetProvider(instance).GetTypeDescriptor(instance))
        {
        }
    }

    /// <summary>
    /// Describes a stage to the property grid by its own properties.
    /// </summary>
    public class StageTypeDescriptor : CustomTypeDescriptor
    {
        public StageTypeDescriptor(object instance) : base(TypeDescriptor.GetProvider(instance).GetTypeDescriptor(instance))
        {
        }
    }

    /// <summary>
    /// Describes a material to the property grid by its own properties.
    /// </summary>
    public class MaterialTypeDescriptor : CustomTypeDescriptor
    {
        public MaterialTypeDescriptor(object instance) : base(TypeDescriptor.GetProvider(instance).GetTypeDescriptor(instance))
        {
        }
    }
}
