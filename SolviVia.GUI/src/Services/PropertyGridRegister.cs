/*
 * Sets up the property grid: constructing the object initializes the resource provider, and
 * Register maps model, geometry and drawing types to the type descriptors the grid uses to show
 * them, then attaches editor templates taken from the application's resources. Register reads
 * Application.Current, so it must run after the application and its resource dictionaries exist.
 */
#region Using Directives

using SolviVia.Model;
using SolviVia.Model.Geometry;
using SolviVia.Drawing.Visuals;
using SolviVia.Drawing.Common;
using SolviVia.GUI.Descriptors;
using System.Collections.Generic;
using System.Windows;
using Synevan.Shapes;
using Synevan.Descriptors;
using Synevan.Data;
using Synevan.GUI;
using SolviVia.Common;
using SolviVia.Data;

#endregion Using Directives

namespace SolviVia.GUI.Services
{
    public class PropertyGridRegister
    {        
        #region Ctor

        public PropertyGridRegister(ResourceProvider resourceProvider)
        {
            // Construction itself calls Init on the resource provider, so creating this object has
            // that side effect before Register is ever called.
            resourceProvider.Init();
        }

        #endregion Ctor

        #region Public Methods

        public void Register()
        {
            var app = Application.Current;

            // register type descriptors
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(Node), typeof(SynevanShapeTypeDescriptor));
            // Node, Edge, Face and CombinedShape share one descriptor; Rect and Point get their
            // own bounds and point descriptors.
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(Edge), typeof(SynevanShapeTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(Face), typeof(SynevanShapeTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(CombinedShape), typeof(SynevanShapeTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(Rect), typeof(BoundsTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(Point), typeof(PointTypeDescriptor));

            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(Project), typeof(ProjectTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(Material), typeof(MaterialTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(Stage), typeof(StageTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(SolviVia.Model.Geometry.Shape), typeof(ShapeTypeDescriptor));

            // Each visual element type uses the generic descriptor closed over that same type.
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(VisualEdge), typeof(VisualElementTypeDescriptor<VisualEdge>));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(VisualFace), typeof(VisualElementTypeDescriptor<VisualFace>));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(VisualVertex), typeof(VisualElementTypeDescriptor<VisualVertex>));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(Point3D), typeof(Point3DTypeDescriptor));

            // Arrays of SelectionItem get a descriptor of their own, for several items selected
            // together.
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof(SelectionItem[]), typeof(MultiSelectionTypeDescriptor));

            // register editor templates
            SynevanPropertyGrid.RegisterEditor(typeof(Synevan.Data.Material), app.Resources[typeof(Synevan.Data.Material)] as DataTemplate);
            // Templates are keyed in the application resources by type, except the design approach
            // list and ValueOrEnum, which use string keys; a missing or non-template entry becomes
            // null through the as cast.
            SynevanPropertyGrid.RegisterEditor(typeof(Synevan.Data.MaterialTypeName), app.Resources[typeof(Synevan.Data.MaterialTypeName)] as DataTemplate);
            SynevanPropertyGrid.RegisterEditor(typeof(Synevan.Data.MaterialParameter), app.Resources[typeof(Synevan.Data.MaterialParameter)] as DataTemplate);
            SynevanPropertyGrid.RegisterEditor(typeof(Synevan.Data.DesignApproach), app.Resources[typeof(Synevan.Data.DesignApproach)] as DataTemplate);
            SynevanPropertyGrid.RegisterEditor(typeof(List<Synevan.Data.DesignApproach>), app.Resources["DesignApproaches"] as DataTemplate);
            // Registered as the open generic type ValueOrEnum<> with a single template.
            SynevanPropertyGrid.RegisterEditor(typeof(ValueOrEnum<>), app.Resources["ValueOrEnum"] as DataTemplate);
        }

        #endregion Public Methods
    }
}
