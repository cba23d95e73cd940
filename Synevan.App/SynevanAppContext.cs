/*
 * Holds what the shared Synevan layer asks of the running desktop program, reached through the
 * static Current. The ribbon menu, stage manager, property tab and message box call into it:
 * opening or creating a project runs InitializeProjectUI before any InitializeStageUI, and stage
 * changes go through GetCanvas, UpdateCriticalResults and ActivateStageCanvas. The program must
 * set Current first, because NewProject, ReadProjectFile and the stage manager use it without a
 * null check and would throw a NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using AvalonDock;
using Synevan.Analysis;
using Synevan.Data;
using Synevan.GUI;
using Synevan.Shapes;

namespace Synevan.App
{
    /// <summary>
    /// What the shared Synevan layer needs from the running desktop program: its settings and state,
    /// and the main window's services. Each program derives its own context and sets Current at start.
    /// </summary>
    public abstract partial class SynevanAppContext
    {
        /// <summary>
        /// FillExamples reads it with a null check and leaves the Examples menu as it is while it
        /// is unset.
        /// </summary>
        public static SynevanAppContext Current { get; set; }

        public static string AppName { get; set; }
        /// <summary>
        /// Used as the caption of every SynevanMessageBox and in the main window title, which reads
        /// as the file name, then " - ", this name, " v" and the file version.
        /// </summary>
        public static string AppDisplayName { get; set; }

        public List<Language> Languages { get; set; }
        public Language CurrentLanguage { get; set; }
        public string AutoSaveFilename { get; set; }
        public string AutoSaveResultFilename { get; set; }
        public string AnalysisExecutable { get; set; }
        public ISynevanAppSettings AppSettings { get; set; }
        public string LibraryFolder { get; set; }
        public Type ToolType { get; set; }
        public SynevanCustomSettings CurrentSettings { get; set; }
        public IEnumerable<Type> Features { get; set; }
        // The images are kept in fields of type object: the command-line programs read the static
        // members of this class under Mono, which has no WPF to load a BitmapSource field type from.
        private object brandImage;
        private object iconImage;

        public BitmapSource BrandImage
        {
            // The cast only works because the setter alone fills the field and takes a
            // BitmapSource; an unset image comes back as null.
            get => (BitmapSource)brandImage;
            set => brandImage = value;
        }

        public BitmapSource IconImage
        {
            get => (BitmapSource)iconImage;
            set => iconImage = value;
        }
        /// <summary>
        /// FileRibbonMenu builds one Examples item per path, titled with the file name without its
        /// extension, when the menu opens. It rebuilds only when the item count differs from this
        /// list's count.
        /// </summary>
        public List<string> ProjectExamples { get; set; }
        public List<string> ManualFiles { get; set; }
        public Dictionary<string, string> VideoFiles { get; set; }
        public bool AnalysisRunning { get; set; }
        public bool WritePresentationStates { get; set; }

        /// <summary>The stage shown on the current canvas</summary>
        public Stage CurrentStage => CurrentCanvas?.Stage;

        /// <summary>
        /// When no canvas is open, this is null, and so is CurrentStage.
        /// </summary>
        public abstract SynevanCanvasBase CurrentCanvas { get; }
        /// <summary>
        /// For the property tab, a null or empty set shows nothing, one shape is shown itself, and
        /// several are shown as one CombinedShape.
        /// </summary>
        public abstract HashSet<SynevanShape> SelectedObjects { get; }
        public abstract Enum CurrentTool { get; set; }
        public abstract SynevanRibbonTab MainRibbonSelectedItem { get; set; }
        /// <summary>
        /// NewProject calls CreateNewStage on it after InitializeProjectUI. With no stage before
        /// it, that stage starts empty and raises Insert rather than Copy.
        /// </summary>
        public abstract StageManagerTab StageManager { get; }
        public abstract string LicenseText { get; }
        public abstract bool ShowGrid { get; set; }
        public abstract bool ShowImage { get; set; }
        public abstract bool ShowResults { get; }
        public abstract bool RecreateResultsFigures { get; set; }
        public abstract AnalysisProgressState ProgressState { get; }
        public abstract Dictionary<EResType, CategoryStates> PointResultsStates { get; }
        public abstract Dictionary<Material, CategoryStates> MaterialStates { get; }
        public abstract bool IsDraggingOrDrawing { get; }
        public abstract string DefaultExtension { get; }

        public abstract void CancelSelection(SynevanCanvasBase currentCanvas);
        public abstract void UpdatePGSelectedObject();
        public abstract void SelectObject(object obj, bool focus);
        public abstract void EscapeCurrentTool(SynevanCanvasBase canvas);
        public abstract void UpdateAllMaterialBrushes();
        public abstract void PerformMaterialDragDrop(GiveFeedbackEventHandler handler, DataObject data);
        /// <summary>
        /// Callers treat a null result as a stage without a canvas and skip drawing it.
        /// </summary>
        public abstract SynevanCanvasBase GetCanvas(Stage stage);
        public abstract DocumentContent GetContentControl(Stage stage, ReportImage reportImage, SynevanCanvasBase.EResultView eResultView);
        public abstract Point GetCanvasCenter(Stage stage, Point point);
        public abstract double GetCanvasZoomFactor(Stage stage);
        public abstract ImageSource GetStageImage(Stage stage, ReportImage reportImage, SynevanCanvasBase.EResultView eResultView);
        public abstract ImageSource GetStageImage();
        public abstract bool UpdateDocumentPane(DocumentContent DocumentContent, ReportImage reportImage, bool showGrid);
        public abstract ContentControl CreateNewCanvas(Stage stage, double width, double height);
        public abstract void SetCursorIcon(string EtoolValue);
        public abstract void MoveDocumentPane(int index, int newIndex);
        /// <summary>
        /// ReadProjectFile passes select as true only for the project's first stage. CreateNewStage
        /// leaves the default of true.
        /// </summary>
        public abstract void InitializeStageUI(Stage stage, bool select = true, int insertAfter = -1);
        public abstract void InitializeProjectUI();
        public abstract void CleanProjectUI();
        /// <summary>
        /// Called whenever a stage is picked in the list, switched to from code, or given new
        /// results.
        /// </summary>
        public abstract void UpdateCriticalResults(Stage stage);
        public abstract void StopAllAnimations();
        public abstract void UpdateAllCanvases(SynevanCanvasBase canvas = null);
        public abstract ImageSource GetStageBitmap(Stage stage);
        public abstract BitmapSource GetStageResultFigureBitmap(ContentControl canvas);
        public abstract BitmapSource SaveCanvasToBitmap(FrameworkElement surface, FrameworkElement surface2 = null, Action<DrawingContext> customDraw = null, int? height = null);
        public abstract void OpenXYPlotDialog();
        public abstract void ShowLogDialog();
        public abstract void ShowBatchLogDialog();
        /// <summary>
        /// UpdateResults calls it after SwitchStage, for the last stage the analysis reached.
        /// </summary>
        public abstract void ActivateStageCanvas(Stage stage);
        public abstract void PerformUndo();
        public abstract void PerformRedo();
        public abstract void CloseSplashWindow();
        public abstract void ChangeLanguage(string langCode);
        public abstract void Reboot(string arguments = null);
    }
}
