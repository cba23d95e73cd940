using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Synevan.App;
using Synevan.Data;
using Synevan.Shapes;

namespace Synevan.GUI
{
    /// <summary>
    /// The tool tab with the properties of the selected objects
    /// </summary>
    public class MainPropertyTab : UserControl
    {
        public MainPropertyTab()
        {
            ThePropertyGrid = new SynevanPropertyGrid();
            Content = ThePropertyGrid;
        }

        public SynevanPropertyGrid ThePropertyGrid { get; }

        /// <summary>Expanded categories per material shown</summary>
        public Dictionary<Material, CategoryStates> MaterialStates { get; } = new Dictionary<Material, CategoryStates>();

        /// <summary>Expanded categories per result type of point results shown</summary>
        public Dictionary<EResType, CategoryStates> PointResultsStates { get; } = new Dictionary<EResType, CategoryStates>();

        public object SelectedObject
        {
            get => ThePropertyGrid.SelectedObject;
            set => ThePropertyGrid.SelectedObject = value;
        }

        /// <summary>
        /// Shows the current selection: nothing, the one selected shape, or all selected shapes as
        /// one combined shape (whose edits the main window applies to each of them)
        /// </summary>
        public void UpdatePGSelectedObject()
        {
            var selected = SynevanAppContext.Current.SelectedObjects;
            if (selected == null || selected.Count == 0)
                SelectedObject = null;
            else if (selected.Count == 1)
                SelectedObject = selected.First();
            else
                SelectedObject = new CombinedShape(selected);
        }
    }
}
