using System;
using System.ComponentModel;
using System.Linq;
using Synevan.Data;
using Synevan.Descriptors;
using Synevan.Parameters;
using Dat = Synevan.Localize.Resources.Dat;

namespace WelviRel
{
    /// <summary>
    /// Describes a project to the property grid: its own properties and its parameters (rows of
    /// component type SynevanParameters, as the settings pane reads them).
    /// </summary>
    public class ProjectTypeDescriptor : CustomTypeDescriptor
    {
        private readonly SynevanProject _instance;

        public ProjectTypeDescriptor(ICustomTypeDescriptor parent, object instance) : base(parent)
        {
            _instance = instance as SynevanProject;
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            var rows = base.GetProperties(attributes).Cast<PropertyDescriptor>().Where(p => p.Name != nameof(SynevanProject.Parameters)).ToList();
            if (_instance?.Parameters != null)
                rows.AddRange(_instance.Parameters.GetProperties().Cast<PropertyDescriptor>().Where(p => p.IsBrowsable));
            return new PropertyDescriptorCollection(rows.ToArray());
        }

        public override PropertyDescriptorCollection GetProperties() => GetProperties(null);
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
    /// Describes a material to the property grid: its settable members, the name, colour and type
    /// under their localized names (as the main window tells them apart), and its parameters.
    /// </summary>
    public class MaterialTypeDescriptor : CustomTypeDescriptor
    {
        private readonly Material _instance;

        public MaterialTypeDescriptor(ICustomTypeDescriptor parent, object instance) : base(parent)
        {
            _instance = instance as Material;
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            var rows = base.GetProperties(attributes).Cast<PropertyDescriptor>()
                .Where(p => !p.IsReadOnly && p.Name != nameof(Material.ID) && p.Name != nameof(Material.Parameters))
                .Select(p => Named(p)).ToList();
            if (_instance?.Parameters != null)
                rows.AddRange(SynevanShapeTypeDescriptor.MaterialParameterRows(_instance, typeof(MaterialType)));
            return new PropertyDescriptorCollection(rows.ToArray());
        }

        public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

        private PropertyDescriptor Named(PropertyDescriptor property)
        {
            var name = property.Name == nameof(Material.Name) ? Dat.Nme_Name
                : property.Name == nameof(Material.MaterialColor) ? Dat.Nme_Color
                : property.Name == nameof(Material.MaterialTypeName) ? Dat.Nme_MaterialType
                : null;
            return name == null || _instance == null ? property : new RecategorizedPropertyDescriptor(property, _instance, property.Category) { RowName = name };
        }
    }
}
