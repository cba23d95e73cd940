using System.ComponentModel;

namespace Synevan.Descriptors
{
    /// <summary>The project as the property grid shows it: its own properties</summary>
    public class ProjectTypeDescriptor : CustomTypeDescriptor
    {
        public ProjectTypeDescriptor(object instance) : base(TypeDescriptor.GetProvider(instance).GetTypeDescriptor(instance))
        {
        }
    }

    /// <summary>A stage as the property grid shows it: its own properties</summary>
    public class StageTypeDescriptor : CustomTypeDescriptor
    {
        public StageTypeDescriptor(object instance) : base(TypeDescriptor.GetProvider(instance).GetTypeDescriptor(instance))
        {
        }
    }

    /// <summary>A material as the property grid shows it: its own properties</summary>
    public class MaterialTypeDescriptor : CustomTypeDescriptor
    {
        public MaterialTypeDescriptor(object instance) : base(TypeDescriptor.GetProvider(instance).GetTypeDescriptor(instance))
        {
        }
    }

    /// <summary>The results at a point as the property grid shows them: their own properties</summary>
    public class NodeResultsDescriptor : CustomTypeDescriptor
    {
        public NodeResultsDescriptor(object instance) : base(TypeDescriptor.GetProvider(instance).GetTypeDescriptor(instance))
        {
        }
    }
}
