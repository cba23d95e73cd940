using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Shapes;

namespace Synevan.Descriptors
{
    /// <summary>
    /// Describes a plane shape (node, edge, face, combined shape) to the property grid: its own
    /// properties (a position as its coordinates, the bounds as theirs, shown only), the settable
    /// members of its features (each row belonging to its feature; a combined shape shows each
    /// feature type once), and the parameters of the material of its structure, else of its solid
    /// (rows of the material, component type MaterialType).
    /// </summary>
    public class SynevanShapeTypeDescriptor : CustomTypeDescriptor
    {
        private static readonly string[] FeatureLinks = { nameof(SynevanFeature.Shape), nameof(SynevanFeature.RelatedShape), nameof(SynevanFeature.RelatedVisuals) };

        private readonly SynevanShape _instance;

        public SynevanShapeTypeDescriptor(ICustomTypeDescriptor parent, object instance) : base(parent)
        {
            _instance = instance as SynevanShape;
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            var rows = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor property in base.GetProperties(attributes))
            {
                if (!property.IsBrowsable)
                    continue;
                if (_instance != null && property.PropertyType == typeof(Point))
                    rows.AddRange(PointTypeDescriptor.Coordinates(property.GetValue(_instance), property.Name, property.IsReadOnly));
                else if (_instance != null && property.PropertyType == typeof(Rect))
                    rows.AddRange(BoundsTypeDescriptor.Coordinates(property.GetValue(_instance), property.Name, true));
                else
                    rows.Add(property);
            }
            if (_instance == null)
                return new PropertyDescriptorCollection(rows.ToArray());

            var shapes = _instance is CombinedShape combined ? combined.Shapes : new List<SynevanShape> { _instance };
            var features = shapes.SelectMany(s => s.Features.Values).GroupBy(f => f.GetType()).Select(g => g.First()).ToList();
            foreach (var feature in features)
            {
                var category = feature.GetType().Name;
                rows.AddRange(TypeDescriptor.GetProperties(feature).Cast<PropertyDescriptor>()
                    .Where(p => p.IsBrowsable && !p.IsReadOnly && !FeatureLinks.Contains(p.Name))
                    .Select(p => new RecategorizedPropertyDescriptor(p, feature, category)));
            }

            var material = (features.OfType<Structural>().FirstOrDefault()?.Material) ?? features.OfType<Solid>().FirstOrDefault()?.Material;
            if (material?.Parameters != null)
                rows.AddRange(MaterialParameterRows(material, typeof(MaterialType)));
            return new PropertyDescriptorCollection(rows.ToArray());
        }

        public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

        /// <summary>The material's parameters as rows of the material, telling componentType as theirs</summary>
        public static IEnumerable<PropertyDescriptor> MaterialParameterRows(Material material, Type componentType)
        {
            return material.Parameters.GetProperties().Cast<PropertyDescriptor>().Where(p => p.IsBrowsable)
                .Select(p => new RecategorizedPropertyDescriptor(p, material, p.Category) { RowComponentType = componentType });
        }
    }

    /// <summary>
    /// Describes a bounding rectangle to the property grid by its coordinates: X, Y, Width, Height.
    /// </summary>
    public class BoundsTypeDescriptor : CustomTypeDescriptor
    {
        private static readonly string[] Names = { nameof(Rect.X), nameof(Rect.Y), nameof(Rect.Width), nameof(Rect.Height) };

        public BoundsTypeDescriptor(ICustomTypeDescriptor parent, object instance) : base(parent)
        {
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) =>
            new PropertyDescriptorCollection(base.GetProperties(attributes).Cast<PropertyDescriptor>().Where(p => Names.Contains(p.Name)).ToArray());

        public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

        /// <summary>The coordinates of a rectangle (boxed) as rows under the category</summary>
        public static IEnumerable<PropertyDescriptor> Coordinates(object rect, string category, bool readOnly) =>
            TypeDescriptor.GetProperties(typeof(Rect)).Cast<PropertyDescriptor>().Where(p => Names.Contains(p.Name))
                .Select(p => new RecategorizedPropertyDescriptor(p, rect, category) { ReadOnly = readOnly });
    }

    /// <summary>
    /// Describes a point to the property grid by its coordinates: X, Y.
    /// </summary>
    public class PointTypeDescriptor : CustomTypeDescriptor
    {
        private static readonly string[] Names = { nameof(Point.X), nameof(Point.Y) };

        public PointTypeDescriptor(ICustomTypeDescriptor parent, object instance) : base(parent)
        {
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) =>
            new PropertyDescriptorCollection(base.GetProperties(attributes).Cast<PropertyDescriptor>().Where(p => Names.Contains(p.Name)).ToArray());

        public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

        /// <summary>
        /// The coordinates of a point (boxed copy) as rows under the category: an edit tells the
        /// coordinate's old and new value; the owner of the point moves it (as the main window
        /// moves a node).
        /// </summary>
        public static IEnumerable<PropertyDescriptor> Coordinates(object point, string category, bool readOnly) =>
            TypeDescriptor.GetProperties(typeof(Point)).Cast<PropertyDescriptor>().Where(p => Names.Contains(p.Name))
                .Select(p => new RecategorizedPropertyDescriptor(p, point, category) { ReadOnly = readOnly });
    }
}
