using System.ComponentModel;
using System.ComponentModel.Design;
using SolviVia.Model;
using Synevan.GUI.PropertyGrid;
using Xunit;

namespace Tests.SolviVia.GUI
{
    public class PropertyGridTests
    {
        [Fact]
        public void EditedTextSetsTheValueAndTellsTheRowAndPropertyName()
        {
            var project = new Project { GridSpacing = 5 };
            var row = new SimpleProperty(project, TypeDescriptor.GetProperties(project)["GridSpacing"]);
            object sender = null;
            ComponentChangedEventArgs args = null;
            row.ComponentChanged += (s, a) => { sender = s; args = a; };

            // The text is parsed into the property's double type before it is set.
            row.Text = "2.5";

            Assert.Equal(2.5, project.GridSpacing);
            Assert.Same(row, sender);
            // The row passes itself as sender and puts the property name in Component, not the
            // project.
            Assert.Equal("GridSpacing", args.Component);
            Assert.Equal(5d, (double)args.OldValue);
            Assert.Equal(2.5, (double)args.NewValue);
        }

        [Fact]
        public void AnEnumRowOffersItsMembers()
        {
            var project = new Project();
            var row = new SimpleProperty(project, TypeDescriptor.GetProperties(project)["ShowCoordinate"]);

            Assert.Contains(Synevan.Data.EYesNo.No, System.Linq.Enumerable.Cast<Synevan.Data.EYesNo>(row.StandardValues));
            row.Value = Synevan.Data.EYesNo.No;
            Assert.Equal(Synevan.Data.EYesNo.No, project.ShowCoordinate);
        }

        [Fact]
        public void AnEditBlockedBeforeTheChangeLeavesTheValue()
        {
            var project = new Project { GridSpacing = 5 };
            var row = new SimpleProperty(project, TypeDescriptor.GetProperties(project)["GridSpacing"]);
            var changed = false;
            row.ComponentChanged += (s, a) => changed = true;
            // A BeforeChanged handler that returns true for this row blocks the edit, so nothing
            // is set and ComponentChanged is not raised.
            row.BeforeChanged += (s, target) => target == row;

            row.Text = "2.5";

            Assert.Equal(5d, project.GridSpacing);
            Assert.False(changed);
        }
    }
}
