/*
 * Builds a material called Clay with a stiffness parameter E and a square face whose solid uses
 * it, then lists rows through WelviRel's custom type descriptors. Each row is edited through
 * SimpleProperty, as the grid does. The tests cover faces, edges, nodes, loads, materials and
 * projects. Each one checks the model after the edit and also what the row reports: the component
 * it really wrote to, that component's type, and where an event is raised, its old and new value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows;
using Synevan.Data;
using Synevan.Descriptors;
using Synevan.GUI.PropertyGrid;
using Synevan.Parameters;
using Synevan.Shapes;
using Xunit;

namespace SolviVia.Tests.WelviRel
{
    /// <summary>
    /// WelviRel's property panes as the grid builds them: the registered descriptor of the selected
    /// object lists the rows, and each row is edited as an editor edits it; what the main window's
    /// handlers read (the row's component and component type, the event's old and new value) is
    /// checked with the model's change
    /// </summary>
    public class PropertyPaneTests
    {
        private static Edge Line(double x0, double y0, double x1, double y1) =>
            new Edge(EdgeType.Line, new Point(x0, y0), new Point(x1, y1), new List<Point>(), false);

        /// <summary>
        /// Finds a row by exact, case-sensitive name among the descriptor's properties and binds it
        /// to the selected object; if the name isn't listed, Find yields null and the row has no
        /// descriptor.
        /// </summary>
        private static SimpleProperty Row(object selected, ICustomTypeDescriptor descriptor, string name) =>
            new SimpleProperty(selected, descriptor.GetProperties().Find(name, false));

        /// <summary>
        /// Gets the object's default descriptor, which the Synevan and WelviRel descriptors are
        /// given to wrap.
        /// </summary>
        private static ICustomTypeDescriptor Own(object obj) => TypeDescriptor.GetProvider(obj).GetTypeDescriptor(obj);

        /// <summary>
        /// Each test gets a fresh Clay and square, because xUnit creates a new class instance per
        /// test, so edits made in one test never reach another.
        /// </summary>
        private readonly Material clay = new Material { ID = 1, Name = "Clay", Parameters = new MaterialType() };
        private readonly Face square;

        public PropertyPaneTests()
        {
            // E starts at 1000, which the first test expects as the change event's old value.
            clay.Parameters.AddProperty(new SynevanProperty("E", typeof(MaterialParameter), "Stiffness", clay.Parameters) { value = MaterialParameter.Parse("1000") });
            var data = new Stage().Data;
            foreach (var edge in new[] { Line(0, 0, 2, 0), Line(2, 0, 2, 2), Line(2, 2, 0, 2), Line(0, 2, 0, 0) })
                data.Insert(edge);
            square = data.Faces.Single();
            // Attaching the solid is what brings the material's parameters such as E among the
            // face's rows.
            square.Features[typeof(Solid)] = new Solid(square) { Material = clay };
        }

        [Fact]
        public void ASelectedFacesSolidMaterialParameterIsEditedThroughItsRow()
        {
            var row = Row(square, new SynevanShapeTypeDescriptor(Own(square), square), "E");
            ComponentChangedEventArgs change = null;
            row.ComponentChanged += (s, e) => change = e;

            // The parameter is cloned before SetConstantValue, so the object the row currently
            // holds is not changed in place and the event can still report 1000.
            var edited = (MaterialParameter)((MaterialParameter)row.Value).Clone();
            edited.SetConstantValue(2000);
            row.Value = edited;

            Assert.Equal(2000, clay.E.ConstantValue);
            // A row shown on the face resolves to the material: its component is Clay and its
            // component type is MaterialType, which is what the window's handler reads.
            Assert.Same(clay, row.Component);
            Assert.Equal(typeof(MaterialType), row.ComponentType);
            Assert.Equal(1000, ((MaterialParameter)change.OldValue).ConstantValue);
        }

        [Fact]
        public void AFeatureMemberIsEditedOnTheShape()
        {
            var sand = new Material { ID = 2, Name = "Sand" };
            var row = Row(square, new SynevanShapeTypeDescriptor(Own(square), square), nameof(Solid.Material));

            row.Value = sand;

            Assert.Same(sand, square.FeatureOfType<Solid>().Material);
            // The Material row writes to the solid feature, not to the face, so its component is
            // the feature.
            Assert.Same(square.FeatureOfType<Solid>(), row.Component);
            Assert.True(typeof(SynevanFeature).IsAssignableFrom(row.ComponentType));
        }

        [Fact]
        public void ALineEdgesRowsReadWithoutTheArcMembers()
        {
            var line = square.Edges.First().Edge;
            // Only browsable rows are kept, since those are the rows the grid shows.
            var rows = new SynevanShapeTypeDescriptor(Own(line), line).GetProperties().Cast<PropertyDescriptor>()
                .Where(p => p.IsBrowsable).Select(p => new SimpleProperty(line, p)).ToList();

            // Every shown row must give non-null text, and a straight line lists no Radius row.
            Assert.All(rows, r => Assert.NotNull(r.Text));
            Assert.DoesNotContain(rows, r => r.Name == nameof(Edge.Radius));
        }

        [Fact]
        public void ALoadsValueRowEditsItAndItsOptionRowNamesItsClassWhichAnotherLoadTakesTheValuesTo()
        {
            var node = square.Edges.First().Edge.NodBgn;
            var load = new FixedConcentratedLoad(node);
            node.Features[typeof(FixedConcentratedLoad)] = load;
            var rows = new SynevanShapeTypeDescriptor(Own(node), node).GetProperties().Cast<PropertyDescriptor>()
                .Select(p => new SimpleProperty(node, p)).Where(r => r.Component == load).ToList();

            // The text "-5" is parsed and written to the load's Y.
            rows.Single(r => r.Name == nameof(ConcentratedLoad.Y)).Text = "-5";
            var option = rows.Single(r => r.Name == nameof(Load.LoadOption));
            // CloneAs builds a load of another class that carries over the values: Y stays -5, and
            // the option becomes Multiplier.
            var swapped = load.CloneAs(typeof(MultiplierConcentratedLoad));

            Assert.Equal(-5, load.Y);
            Assert.Equal(typeof(ELoadOption), option.PropertyType);
            Assert.Equal(ELoadOption.Fixed, option.Value);
            Assert.Equal(-5, ((ConcentratedLoad)swapped).Y);
            Assert.Equal(ELoadOption.Multiplier, swapped.LoadOption);
        }

        [Fact]
        public void ANodesCoordinateRowTellsItsOldAndNewValueAndLeavesTheMoveToTheWindow()
        {
            var node = square.Edges.First().Edge.NodBgn;
            var x = node.Position.X;
            // The node lists more than one X, so the coordinate row is picked as the writable X
            // whose component type is Point.
            var row = new SimpleProperty(node, new SynevanShapeTypeDescriptor(Own(node), node).GetProperties().Cast<PropertyDescriptor>()
                .Single(p => p.Name == nameof(Point.X) && p.ComponentType == typeof(Point) && !p.IsReadOnly));
            ComponentChangedEventArgs change = null;
            row.ComponentChanged += (s, e) => change = e;

            row.Text = "5";

            Assert.Equal(typeof(Point), row.ComponentType);
            Assert.Equal(x, (double)change.OldValue);
            Assert.Equal(5.0, (double)change.NewValue);
            // The event carries old x and new 5.0, yet the node's position is unchanged, because
            // the move itself is left to the window's handler.
            Assert.Equal(x, node.Position.X);
        }

        [Fact]
        public void AMaterialShowsItsNameColourAndParametersAndAProjectItsParametersAsSynevanParameters()
        {
            var material = new global::WelviRel.MaterialTypeDescriptor(Own(clay), clay);
            // Name and colour rows belong to the material itself, while E belongs to its parameter
            // set, so the component type tells them apart.
            Assert.Equal(typeof(Material), Row(clay, material, global::Synevan.Localize.Resources.Dat.Nme_Name).ComponentType);
            Assert.Equal(typeof(MaterialType), Row(clay, material, "E").ComponentType);
            // The colour text is read as ARGB hex: alpha FF, then 10, 20 and 30 for red, green and
            // blue, as the ARGB check below spells out.
            Row(clay, material, global::Synevan.Localize.Resources.Dat.Nme_Color).Text = "#FF102030";
            Assert.Equal(new ARGB(0xFF, 0x10, 0x20, 0x30), clay.MaterialColor);

            var project = new SynevanProject(false);
            // Gravity is set first so that the project's parameters contain a Gravity row.
            project.Parameters.SetValue("Gravity", 9.81);
            var settings = new global::WelviRel.ProjectTypeDescriptor(Own(project), project);
            var gravity = Row(project, settings, "Gravity");

            gravity.Text = "10";

            Assert.Equal(typeof(SynevanParameters), gravity.ComponentType);
            Assert.Equal(10.0, project.Parameters.GetValue("Gravity"));
            // Project parameters show up as rows with SynevanParameters as their component type,
            // and project members such as GridSpacing are listed beside them.
            Assert.NotNull(settings.GetProperties().Find(nameof(SynevanProject.GridSpacing), false));
        }
    }
}
