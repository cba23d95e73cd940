/*
 * Code-behind for a geometry ribbon tab that binds its XAML to its own properties and forwards
 * button clicks to the shared SynevanAppContext.Current. The constructor sets the default toggle
 * states and hides the canvas-image button when settings disable it. The click handlers pick the
 * current tool, delete the selection, undo and redo, zoom to fit, and switch the axis of symmetry
 * on the current WelviRelCanvas. Most canvas handlers return early when there is no current
 * project or canvas.
 */
using Synevan.App;
using Synevan.Data;
using Synevan.GUI;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;
using System.Windows.Input;

namespace WelviRel.GUI
{
    public partial class GeometryRibbonTab : SynevanRibbonTab
    {
        #region /* DEP PROS */
        public bool CanSelectNodes { get; set; }
        public bool CanSelectEdges { get; set; }
        public bool CanSelectFaces { get; set; }
        public bool CanSnapToShapes { get; set; }
        public bool CanSnapToOrtho { get; set; }
        public bool CanSnapToGrid { get; set; }
        /// <summary>
        /// Backed by CanPasteProperty, which is registered below with a default of false.
        /// </summary>
        public bool CanPaste
        {
            get { return (bool)GetValue(CanPasteProperty); }
            set { SetValue(CanPasteProperty, value); }
        }
        public static readonly DependencyProperty ShowGridProperty =
             DependencyProperty.Register("ShowGrid", typeof(bool), typeof(GeometryRibbonTab),
              new FrameworkPropertyMetadata(true));
        public bool ShowGrid
        {
            get { return (bool)GetValue(ShowGridProperty); }
            set { SetValue(ShowGridProperty, value); }
        }
        public static readonly DependencyProperty ShowImageProperty =
             DependencyProperty.Register("ShowImage", typeof(bool), typeof(GeometryRibbonTab),
              new FrameworkPropertyMetadata(true));
        public bool ShowImage
        {
            get { return (bool)GetValue(ShowImageProperty); }
            set { SetValue(ShowImageProperty, value); }
        }
        public static readonly DependencyProperty CanPasteProperty =
             DependencyProperty.Register("CanPaste", typeof(bool), typeof(GeometryRibbonTab),
              new FrameworkPropertyMetadata(false));
        /// <summary>
        /// Delete_Click sets this back to false after it removes the selected shapes.
        /// </summary>
        public static readonly DependencyProperty HasSelectionProperty =
             DependencyProperty.Register("HasSelection", typeof(bool), typeof(GeometryRibbonTab),
              new FrameworkPropertyMetadata(false));
        public bool HasSelection
        {
            get { return (bool)GetValue(HasSelectionProperty); }
            set { SetValue(HasSelectionProperty, value); }
        }
        #endregion


        public GeometryRibbonTab()
        {
            InitializeComponent();
            // Bindings in the XAML resolve against this tab's own properties.
            DataContext = this;
            ShowGrid = true;
            // Overrides the registered default of true, so the image starts hidden.
            ShowImage = false;
            // When the canvas image is disabled, the button is collapsed and also given zero
            // height.
            if (!SynevanAppContext.Current.AppSettings.ScreenSettings.UseCanvasImage)
            {
                ShowImageButton.Visibility = System.Windows.Visibility.Collapsed;
                ShowImageButton.Height = 0;
            }
            CanSelectNodes = true;
            CanSelectEdges = true;
            CanSelectFaces = true;
            CanSnapToShapes = true;
            CanSnapToOrtho = true;
            CanSnapToGrid = true;
            CanPaste = false;

            // The foreach casts require every tab item to be a RibbonGroup and every group item to
            // be a Control; any other item throws InvalidCastException.
            foreach (RibbonGroup group in this.Items)
                foreach (Control child in group.Items)
                    ImproveIconQuality(child);
        }

        #region /* TOOLS */
        /// <summary>
        /// The tool comes from the CommandParameter of a command source, or from the sender itself
        /// when it is an ETool. A command source whose parameter is not an ETool, or any other
        /// sender, leaves the current tool unchanged.
        /// </summary>
        public void Tool_Click(object sender, RoutedEventArgs e)
        {
            ETool val;
            if (sender is ICommandSource)
            {
                object param = ((ICommandSource)sender).CommandParameter;
                if (param is ETool)
                    val = (ETool)param;
                else
                    return;
            }
            else if (sender is ETool)
            {
                val = (ETool)sender;
            }
            else
                return;

            SynevanAppContext.Current.CurrentTool = val;

            // TRACE
            SynevanProject.Tracer.Trace("Tool.Begin", val);
        }

        public void Delete_Click(object sender, RoutedEventArgs e)
        {
            if (SynevanProject.Current == null)
                return;
            // The cast throws if the current canvas is a different type; a null canvas passes the
            // cast and is skipped below.
            var canvas = (WelviRelCanvas)SynevanAppContext.Current.CurrentCanvas;
            if (canvas != null)
            {
                // Opens an undo session on the stage before the shapes are removed.
                canvas.Stage.UndoEngine.StartSession();
                // ToArray copies the selection, so DeleteShapes gets its own array before the
                // shared collection is cleared on the next lines.
                canvas.DeleteShapes(SynevanAppContext.Current.SelectedObjects.ToArray());
                
                SynevanAppContext.Current.SelectedObjects.Clear();
                SynevanAppContext.Current.UpdatePGSelectedObject();
                HasSelection = false;
            }
        }

        public void Undo_Click(object sender, RoutedEventArgs e)
        {
            SynevanAppContext.Current.PerformUndo();
        }

        public void Redo_Click(object sender, RoutedEventArgs e)
        {
            SynevanAppContext.Current.PerformRedo();
        }

        /// <summary>
        /// Does nothing without a current project or canvas; ZoomToFit receives the current
        /// ShowResults flag.
        /// </summary>
        public void ZoomAll_Click(object sender, RoutedEventArgs e)
        {
            if (SynevanProject.Current == null)
                return;
            var canvas = (WelviRelCanvas)SynevanAppContext.Current.CurrentCanvas;
            if (canvas != null)
                canvas.ZoomToFit(SynevanAppContext.Current.ShowResults);
        }

        private void Axis_Click(object sender, RoutedEventArgs e)
        {
            if (SynevanProject.Current == null)
                return;

            var canvas = (WelviRelCanvas)SynevanAppContext.Current.CurrentCanvas;
            if(canvas != null)
            {
                // IsChecked is a nullable bool, so Equals(true) treats both null and false as
                // unchecked.
                bool isChecked = ((RibbonToggleButton)sender).IsChecked.Equals(true);
                canvas.Stage.ToggleAxisOfSymmetry(isChecked);
                // The stage is always toggled, but the grid's axis flag is only updated while
                // results are not shown.
                if (!SynevanAppContext.Current.ShowResults)
                    canvas.TheGrid.ShowAxisOfSymmetry = isChecked;
                // Zooms to fit only when the axis is switched on, not when it is switched off.
                if (isChecked)
                    canvas.ZoomToFit(SynevanAppContext.Current.ShowResults);
            }
        }
        #endregion
    }
}
