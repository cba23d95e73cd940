/*
 * Adapts the main window to the application context that the shared Synevan code calls into, so
 * that code can reach canvases, selection, tools, the ribbon, document panes and stage images.
 * Almost every member forwards to the stored window, so SetMainWindow must run before any of them
 * is used, or they throw NullReferenceException. ShowGrid, ShowImage and RecreateResultsFigures
 * are the only values kept here rather than read from the window. ProgressState and
 * SaveCanvasToBitmap go to static members of MainWindow and so work even before a window is set.
 * It also closes the splash window, saves the chosen culture and restarts the program.
 */
using AvalonDock;
using Synevan.App;
using Synevan.Data;
using Synevan.GUI;
using Synevan.Shapes;
using WelviRel.GUI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace WelviRel
{
    public class WelviRelContext : SynevanAppContext
    {
        /// <summary>
        /// Null until SetMainWindow is called; nothing here checks it.
        /// </summary>
        MainWindow Main;

        public void SetMainWindow(MainWindow mainWindow)
        {
            Main = mainWindow;
        }

        public override SynevanCanvasBase CurrentCanvas => Main.CurrentCanvas;
        public override HashSet<SynevanShape> SelectedObjects => Main.SelectedObjects;
        public override Enum CurrentTool
        {
            get => Main.CurrentTool;
            // Only ETool values can be set; an enum of any other type throws InvalidCastException.
            set => Main.CurrentTool = (ETool)value;
        }
        public override SynevanRibbonTab MainRibbonSelectedItem
        {
            get => (SynevanRibbonTab)Main.MainRibbon.SelectedItem;
            set 
            {
                // Setting null falls back to the first ribbon tab instead of clearing the
                // selection.
                if (value == null)
                {
                    Main.MainRibbon.SelectedIndex = 0;
                }
                else
                {
                    Main.MainRibbon.SelectedItem = value;
                }
            }
        }
        public override StageManagerTab StageManager => Main.StageManager;
        public override string LicenseText => Main.LicenseText.Text;
        /// <summary>
        /// Auto-properties kept by the context itself, so their values are not shared with the
        /// window.
        /// </summary>
        public override bool ShowGrid { get; set; }
        public override bool ShowImage { get; set; }
        public override bool ShowResults => Main.ShowResults;
        public override bool RecreateResultsFigures { get; set; }
        public override Synevan.Analysis.AnalysisProgressState ProgressState => MainWindow.ProgressState;
        public override Dictionary<EResType, CategoryStates> PointResultsStates => Main.ThePropertyTab.PointResultsStates;
        public override Dictionary<Synevan.Data.Material, CategoryStates> MaterialStates => Main.ThePropertyTab.MaterialStates;
        public override bool IsDraggingOrDrawing => Main.IsDraggingOrDrawing();
        /// <summary>
        /// File extension used when saving and opening project files.
        /// </summary>
        public override string DefaultExtension => ".g2x";

        /// <summary>
        /// The canvas must be an WelviRelCanvas, or the cast throws InvalidCastException.
        /// </summary>
        public override void CancelSelection(SynevanCanvasBase currentCanvas) => Main.CancelSelection((WelviRelCanvas)currentCanvas);
        public override void UpdatePGSelectedObject() => Main.ThePropertyTab.UpdatePGSelectedObject();
        public override void SelectObject(object obj, bool focus)
        {
            // Focusing selects the Properties tab in its containing pane, which must be a
            // Selector; the pane, brought forward, shows the canvas selection, so the object is
            // put in it afterwards.
            if (focus)
            {
                ((Selector)Main.PropertiesTab.ContainerPane).SelectedItem = Main.PropertiesTab;
            }
            Main.ThePropertyTab.SelectedObject = obj;
        }
        public override void EscapeCurrentTool(SynevanCanvasBase canvas) => Main.EscapeCurrentTool((WelviRelCanvas)canvas);
        public override void UpdateAllMaterialBrushes() => Main.UpdateMaterialBrushForVisuals();
        /// <summary>
        /// DoDragDrop blocks until the drop ends, so the feedback handler is attached to the window
        /// only for the length of this one drag.
        /// </summary>
        public override void PerformMaterialDragDrop(GiveFeedbackEventHandler handler, DataObject data)
        {
            Main.GiveFeedback += handler;
            DragDrop.DoDragDrop(Main.MainRibbon, data, DragDropEffects.Move);
            Main.GiveFeedback -= handler;
        }
        public override SynevanCanvasBase GetCanvas(Stage stage) => Main.GetCanvas(stage);
        public override DocumentContent GetContentControl(Stage stage, ReportImage reportImage, SynevanCanvasBase.EResultView eResultView) => Main.GetContentControl(stage, reportImage, eResultView);
        public override Point GetCanvasCenter(Stage stage, Point point) => Main.GetCanvasCenter(stage, point);
        public override double GetCanvasZoomFactor(Stage stage) => Main.GetCanvasZoomFactor(stage);
        public override ImageSource GetStageImage(Stage stage, ReportImage reportImage, SynevanCanvasBase.EResultView eResultView) => Main.GetStageImage(stage, reportImage, eResultView);
        public override ImageSource GetStageImage() => Main.GetStageImage();
        public override bool UpdateDocumentPane(DocumentContent DocumentContent, ReportImage reportImage, bool showGrid) => Main.UpdateDocumentPane(DocumentContent, reportImage, showGrid);
        public override ContentControl CreateNewCanvas(Stage stage, double width, double height) => Main.CreateNewCanvas(stage, width, height);
        public override void SetCursorIcon(string EtoolValue) => Main.SetCursorIcon(EtoolValue);
        /// <summary>
        /// newIndex counts positions after the item is removed: with panes A, B, C, moving 0 to 2
        /// gives B, C, A. Selecting newIndex keeps the moved pane active.
        /// </summary>
        public override void MoveDocumentPane(int index, int newIndex)
        {
            var item = (DocumentContent)Main.TheDocumentPane.Items[index];
            Main.TheDocumentPane.Items.Remove(item);
            Main.TheDocumentPane.Items.Insert(newIndex, item);
            Main.TheDocumentPane.SelectedIndex = newIndex;
        }
        public override void InitializeStageUI(Stage stage, bool select = true, int insertAfter = -1) => Main.InitializeStageUI(stage, select, insertAfter);
        public override void InitializeProjectUI() => Main.InitializeProjectUI();
        public override void CleanProjectUI() => Main.CleanProjectUI();
        public override void UpdateCriticalResults(Stage stage) => Main.UpdateCriticalResults(stage);
        public override void StopAllAnimations() => Main.StopAllAnimations();
        /// <summary>
        /// Casting null gives null, so the default argument passes straight through to the window.
        /// </summary>
        public override void UpdateAllCanvases(SynevanCanvasBase canvas = null) => Main.UpdateAllCanvases((WelviRelCanvas)canvas);
        public override ImageSource GetStageBitmap(Stage stage) => Main.GetStageBitmap(stage);
        public override BitmapSource GetStageResultFigureBitmap(ContentControl canvas) => Main.GetStageResultFigureBitmap(canvas);
        /// <summary>
        /// Static member of MainWindow, so it does not depend on SetMainWindow having been called.
        /// </summary>
        public override BitmapSource SaveCanvasToBitmap(FrameworkElement surface, FrameworkElement surface2 = null, Action<System.Windows.Media.DrawingContext> customDraw = null, int? height = null) => MainWindow.SaveCanvasToBitmap(surface, surface2, customDraw, height);
        public override void OpenXYPlotDialog() => Main.ShowXYPlotDialog();
        /// <summary>
        /// Always shows the finite-element log, fed with this context's progress state.
        /// </summary>
        public override void ShowLogDialog() => Main.ShowLogDialog(EProgressType.FiniteElement, ProgressState);
        public override void ShowBatchLogDialog() => Main.ShowBatchLogDialog();
        public override void ActivateStageCanvas(Stage stage) => Main.ActivateStageCanvas(stage);
        public override void PerformUndo() => Main.PerformUndo();
        public override void PerformRedo() => Main.PerformRedo();

        public override void CloseSplashWindow()
        {
            // The splash window may already be gone or never shown, hence the null check.
            if (App.TheSplashWindow != null)
            {
                App.TheSplashWindow.Close();
            }
        }

        public override void ChangeLanguage(string langCode)
        {
            // Only stores and saves the culture code; the interface is not switched here, so a
            // caller needing the new language right away would restart via Reboot.
            Properties.Settings.Default.Culture = langCode;
            Properties.Settings.Default.Save();
        }

        public override void Reboot(string arguments = null)
        {
            // Restarts by launching a new process from the same executable with the given
            // arguments, then ends the current one with exit code 0.
            var exeName = Application.ResourceAssembly.Location;
            Process.Start(exeName, arguments);
            System.Environment.Exit(0);
        }
    }
}
