/*
 * Part of the application's main window that holds its editing state and wires it up. That state
 * covers the current tool, the selection, the points being drawn, the shapes on the clipboard and
 * the custom cursors. The constructor builds the extra menu entries, the context menu, the cursors
 * and the bindings, and attaches the handlers for the ribbon, property grids, stage manager,
 * docking manager and license. A tool change passes through PreviewToolChange before it is stored
 * and through ProcessToolChange after. After the window loads, it defers the license start-up and
 * queues PostWindowLoadSPLM, which loads a project from the autosave file, else the first
 * command-line argument, else a new project.
 */
using Synevan.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Synevan;
using Synevan.Shapes;
using static Synevan.FileIO;
using System.IO;
using AvalonDock;
using Microsoft.Win32;
using System.Windows.Shell;
using Synevan.GUI;
using Synevan.GUI.PropertyGrid;
using Synevan.Shared;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;
using System.Windows.Controls.Ribbon;
using Button = System.Windows.Controls.Button;
using Cursors = System.Windows.Input.Cursors;
using ListBox = System.Windows.Controls.ListBox;
using static System.Char;
using MessageBox = System.Windows.MessageBox;
using Synevan.App;
using Synevan.Licensing;
using Synevan.Localize;
using static Microsoft.Win32.Registry;
using static System.Convert;
using static System.Environment;
using static System.Environment.SpecialFolder;
using static System.IO.Path;
using Localizer = Synevan.Shared.Localizer;
using static System.Windows.Application;
using static System.Windows.MessageBoxImage;
using static System.Windows.MessageBoxResult;
using static System.Windows.MessageBoxButton;
using static System.Windows.DragAction;
using static Synevan.Data.SynevanProject;
using static System.Windows.Window;
using static System.Drawing.Color;
using static System.Math;
using static System.Reflection.Assembly;
using Cursor = System.Windows.Input.Cursor;
using Synevan.Common.Extensions;

namespace WelviRel.GUI
{    
    public sealed partial class MainWindow
    {
        /// <summary>
        /// Backing field for CurrentTool; assigning the property rather than this field is what
        /// runs the preview and processing hooks.
        /// </summary>
        private ETool _CurrentTool;

        public ETool CurrentTool
        {
            get => _CurrentTool;
            set
            {
                // If PreviewToolChange returns false, the old tool stays in place and
                // ProcessToolChange is not called, so a rejected change leaves nothing half
                // applied.
                if (!PreviewToolChange(value))
                    return;

                // The new tool is stored before ProcessToolChange runs, so code reached from it
                // that reads CurrentTool already sees the new value.
                _CurrentTool = value;
                ProcessToolChange();
            }
        }

        /// <summary>
        /// The active document's Content is cast directly to ContentControl, which throws
        /// InvalidCastException for any other type. Its inner Content is returned as a
        /// WelviRelCanvas, or null when it holds something else or when no document is active.
        /// </summary>
        public WelviRelCanvas CurrentCanvas =>
            TheDockingManager?.ActiveDocument != null
                ? ((ContentControl)TheDockingManager.ActiveDocument.Content).Content as WelviRelCanvas
                : null;

        #region Multi Selection
        public RubberbandAdorner RubberAdorner { get; private set; }
        public ShapeAdorner ShapeAdorner { get; private set; }
 
        /// <summary>
        /// Being a HashSet, selecting the same shape twice keeps one entry; the constructor starts
        /// it empty.
        /// </summary>
        public HashSet<SynevanShape> SelectedObjects { get; private set; }
                
        #endregion

        /// <summary>
        /// Static, so every MainWindow instance shares one value; it can only be changed from
        /// inside this class.
        /// </summary>
        public static bool ShowLoadLabels { get; private set; }

        private ResultsRibbonTab _result_Tab;

        public ResultsRibbonTab Result_Tab
        {
            get => _result_Tab;
            set => _result_Tab = value;
        }

        public bool reRunAnalise { get; set; }

        /// <summary>
        /// Example: the Line tool after its first click has one entry in BuildingPoints, so this is
        /// true. The Point tool is not in DrawingTools, so this stays false for it whatever
        /// BuildingPoints holds.
        /// </summary>
        private bool DuringDrawing => BuildingPoints.Count > 0 && DrawingTools.Contains(CurrentTool);

        /// <summary>
        /// True once a drag start has been recorded while Copy, Move, Paste, Rotate or Scale is the
        /// current tool; setting BeginDragPoint back to null ends it.
        /// </summary>
        private bool DuringEditing => BeginDragPoint.HasValue && EditingTools.Contains(CurrentTool);

        /// <summary>
        /// Stored in the ShowDrawingProperty dependency property so it can take part in bindings;
        /// the constructor sets it to true.
        /// </summary>
        private bool ShowDrawing
        {
            get => (bool)GetValue(ShowDrawingProperty);
            set => SetValue(ShowDrawingProperty, value);
        }

        /// <summary>
        /// Backed by ShowResultsProperty; the constructor sets it to false, so a new window starts
        /// in drawing mode rather than showing results.
        /// </summary>
        public bool ShowResults
        {
            get => (bool)GetValue(ShowResultsProperty);
            set => SetValue(ShowResultsProperty, value);
        }

        public bool RecreateResultsFigures { get; set; }

        /// <summary>
        /// Backed by CollectiveDeformationProperty, so bindings are notified when it changes.
        /// </summary>
        private double CollectiveDeformation
        {
            get => (double)GetValue(CollectiveDeformationProperty);
            set => SetValue(CollectiveDeformationProperty, value);
        }

        /// <summary>
        /// Backed by IsRibbonEnabledProperty; the constructor sets it to false, so the ribbon
        /// starts disabled.
        /// </summary>
        public bool IsRibbonEnabled
        {
            get => (bool)GetValue(IsRibbonEnabledProperty);
            set => SetValue(IsRibbonEnabledProperty, value);
        }

        /// <summary>
        /// These three values match the Windows API definitions of the same names, for comparing
        /// against window messages.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MOVE = 0xF010;
        private const int WM_NCHITTEST = 0x0084;

        #region Point drawing members
        // snap threshold
        private const double SnapThreshold = 0.0048828125;
        // preferred distance when distance entry is used
        private const double ScaleDistance = 30;
        // cannot start drawing when another tool is being used
        private readonly HashSet<ETool> DrawingTools = new HashSet<ETool>
        {
            ETool.Arc, ETool.Line, ETool.Circle, ETool.Rectangle, ETool.Connector, ETool.Plate, ETool.Pile, ETool.Nail, ETool.GeoGrid, ETool.ShearJoint, ETool.ResultSection
        };

        // cannot start during some editing is befing done
        private readonly HashSet<ETool> EditingTools = new HashSet<ETool>
        {
            ETool.Copy, ETool.Move, ETool.Paste, ETool.Rotate, ETool.Scale
        };

        /// <summary>
        /// A tool can belong to several of these sets. Line, for instance, is in DrawingTools, in
        /// this set and in ToolsWithGeneralMoveBehavior.
        /// </summary>
        private readonly HashSet<ETool> ToolsWithGeneralEntryBehavior = new HashSet<ETool>()
        {
            ETool.Line, ETool.Rectangle, ETool.Point, ETool.WaterTable, ETool.Arc,
            ETool.Move, ETool.Scale, ETool.Copy, ETool.Paste, ETool.Rotate, ETool.Plate, ETool.Pile, 
            ETool.Nail, ETool.GeoGrid, ETool.ShearJoint, ETool.Connector, ETool.FixedEndAnchor, ETool.MeshFan,
            ETool.ResultPoint, ETool.ResultSection
        };

        /// <summary>
        /// Scale and Rotate appear here and among the editing tools, while Move, Copy and Paste are
        /// editing tools that are not in this set.
        /// </summary>
        private readonly HashSet<ETool> ToolsWithoutOrthoLine = new HashSet<ETool>()
        {
            ETool.Point, ETool.WaterTable, ETool.Select, ETool.Scale, ETool.Rotate
        };

        /// <summary>
        /// Each tool here is also in DrawingTools, but not the other way round: Circle and
        /// Rectangle are drawing tools absent from this set.
        /// </summary>
        private readonly HashSet<ETool> ToolsWithGeneralMoveBehavior = new HashSet<ETool>()
        {
            ETool.Line, ETool.Arc, ETool.Connector, ETool.Plate, ETool.Pile, ETool.Nail, ETool.GeoGrid, ETool.ShearJoint, ETool.ResultSection
        };
        
        /// <summary>
        /// Null while no drag is under way; DuringEditing checks only HasValue, not the position.
        /// </summary>
        private Point? BeginDragPoint;
        private Point ClipboardShapesBasepoint;
        private Point LastClick;

        // whether a mouse up event should extend or reset the selection
        private bool ExtendingSelection;

        // whether an arc midpoint exists (requested by arc tool).
        private bool ArcMidPointExists;

        // grid visibility settings. We save grid visibility temporarily so it can be changed
        // when user pans around on the canvas.
        private bool SavedGridVisibility;

        /// <summary>
        /// Created hidden in the constructor and added to the stage manager's buttons. Clicking it
        /// opens the batch log dialog.
        /// </summary>
        private readonly Button BatchRunProgressButton;
        /// <summary>
        /// Nodes collected by the active drawing tool; a non-zero count is one of the two
        /// conditions of DuringDrawing.
        /// </summary>
        private readonly List<Node> BuildingPoints;
        private Dictionary<SynevanShape, Node> DragParticipants;
        private IList<SynevanShape> ClipboardShapes;
        // Context Menu Item entry
        private readonly ContextMenu TheContextMenu;
        private readonly MenuItem ContextAddFeature;
        private readonly MenuItem ContextRemoveFeature;
        private readonly MenuItem ContextDeleteShapes;
        private readonly MenuItem ContextCopyShapes;
        private readonly MenuItem ContextPasteShapes;
        private readonly MenuItem ContextMoveShapes;
        private readonly MenuItem ContextScaleShapes;
        private readonly MenuItem ContextRotateShapes;
        private readonly MenuItem ContextCancelDrawing;
        private readonly MenuItem ContextCancelEditing;

        #endregion

        /// <summary>
        /// Filled in the constructor from every embedded ".cur" resource, keyed by the
        /// second-to-last dot-separated part of the resource name.
        /// </summary>
        private readonly Dictionary<string, Cursor> Cursors;
        /// <summary>
        /// Lets License_Changed show the welcome window at most once for this window instance.
        /// </summary>
        private bool first = true;
        private Synevan.App.Data.StageBitmapRender stageBitmapRender;

        // BackgroundWorker for Analysis
        private BackgroundWorker _worker;

        private Window _simChildWindow;
        private bool _registerSimEvent;

        /// <summary>
        /// Used when the stage selection changes, to prepare an analysis process for the current
        /// project.
        /// </summary>
        readonly Synevan.Analysis.ProcessAnalysisRunner TheAnalysisRunner = new Synevan.Analysis.ProcessAnalysisRunner();

        #region Constructor

        public MainWindow()
        {
            InitializeComponent(); // parses XAML file

            // The ribbon reuses the same title, so both show the display name followed by the file
            // version.
            Title = SynevanAppContext.AppDisplayName + " v" + AppInfo.FileVersion;
            MainRibbon.Title = Title;
            // The Loaded handler looks up template parts by name, which needs the control template
            // to be applied, so that work waits for Loaded instead of running here.
            Loaded += MainWindow_Loaded;
            IsRibbonEnabled = false;

            int i;
            RibbonApplicationMenuItem ImportDXF = new RibbonApplicationMenuItem { Header = Synevan.Localize.Resources.Apl.Rbn_ImportDXF, ImageSource = new BitmapImage(new Uri("pack://application:,,,/WelviRel;component/Resources/Icons/DXF_Import.png")) };
            ImportDXF.Click += ImportDXF_Click;

            RibbonApplicationMenuItem ExportDXF = new RibbonApplicationMenuItem { Header = Synevan.Localize.Resources.Apl.Rbn_ExportDXF, ImageSource = new BitmapImage(new Uri("pack://application:,,,/WelviRel;component/Resources/Icons/DXF_Export.png")) };
            ExportDXF.Click += ExportDXF_Click;

            RibbonApplicationMenuItem ImportXYdata = new RibbonApplicationMenuItem { Header = Synevan.Localize.Resources.Apl.Rbn_ImportXYdata, ImageSource = new BitmapImage(new Uri("pack://application:,,,/WelviRel;component/Resources/Icons/XY_Import.png")) };
            ImportXYdata.Click += ImportXY_Click;

            RibbonApplicationMenuItem LoadImage = new RibbonApplicationMenuItem { Header = Synevan.Localize.Resources.Apl.Rbn_LoadImage, ImageSource = new BitmapImage(new Uri("pack://application:,,,/WelviRel;component/Resources/Icons/ShowImage.png")) };
            LoadImage.Click += LoadImage_Click;

            // The four file items go right after the examples entry, in the order DXF import, DXF
            // export, XY import, load image. If MenuExamples is not in Items, IndexOf returns -1
            // and they go to positions 0 to 3.
            i = TheApplicationMenu.Items.IndexOf(TheApplicationMenu.MenuExamples);

            TheApplicationMenu.Items.Insert(i + 1, ImportDXF);
            TheApplicationMenu.Items.Insert(i + 2, ExportDXF);
            TheApplicationMenu.Items.Insert(i + 3, ImportXYdata);
            TheApplicationMenu.Items.Insert(i + 4, LoadImage);

            RibbonApplicationMenuItem BatchRun = new RibbonApplicationMenuItem { Header = Synevan.Localize.Resources.Apl.Rbn_BatchRun, ImageSource = new BitmapImage(new Uri("pack://application:,,,/WelviRel;component/Resources/Icons/BatchRun.png")) };
            BatchRun.Click += BatchRun_Click;
            i = TheApplicationMenu.Items.IndexOf(TheApplicationMenu.MnuLoginLogout);

            // Both inserts use i + 1, so the separator inserted second lands in front of BatchRun.
            // The menu then reads login/logout, separator, batch run.
            TheApplicationMenu.Items.Insert(i + 1, BatchRun);
            TheApplicationMenu.Items.Insert(i + 1, new RibbonSeparator());

            Image gif = new Image();
            // AutoStart is false, so the GIF does not animate on load; together with the hidden
            // button, nothing shows until the batch icon is updated.
            gif.SetValue(WpfAnimatedGif.ImageBehavior.AutoStartProperty, false);

            gif.SetValue(WpfAnimatedGif.ImageBehavior.AnimatedSourceProperty, new BitmapImage(new Uri("pack://application:,,,/WelviRel;component/Resources/Icons/BatchRunning.gif")));
            BatchRunProgressButton = new Button { ToolTip = Synevan.Localize.Resources.Apl.Rbn_BatchRun, Margin = new Thickness(8, 0, 0, 0), HorizontalAlignment = HorizontalAlignment.Right, Content = gif, Visibility = Visibility.Hidden };
            BatchRunProgressButton.Click += (sender, args) =>
            {
                ShowBatchLogDialog();
            };

            StageManager.StageMgrButtons.Items.Add(BatchRunProgressButton);

            // Each time the scheduler reports that a batch has finished, UpdateBatchRunIcon(false,
            // true) is called.
            Synevan.Analysis.BatchScheduler.BatchRunFinished += (sender, args) =>
            {
                UpdateBatchRunIcon(false, true);
            };

            //  Setup custom cursors from embedded resources
            Cursors= new Dictionary<string, Cursor>();
            Assembly assembly = GetExecutingAssembly();
            // Only manifest resources whose name ends in ".cur" are loaded as cursors.
            foreach (string resourceName in assembly.GetManifestResourceNames().Where(n => n.EndsWith(@".cur")))
            {
                string[] nameSplit = resourceName.Split('.');
                // Example: "A.B.Pen.cur" splits into A, B, Pen and cur, so the cursor is stored
                // under "Pen". If two resources share that part, the indexer keeps the one loaded
                // last.
                string name = nameSplit[nameSplit.Length - 2];
                Cursors[name] = new Cursor(assembly.GetManifestResourceStream(resourceName));
            }

            CursorEntry.TextChanged += CursorEntry_TextChanged;
            CursorEntry.EnforceAbsolute = true;

            // Initialize empty points list
            BuildingPoints = new List<Node>();

            ShowResults = false;
            ShowDrawing = true;

            // the collection of object currently selected on Canvas
            SelectedObjects = new HashSet<SynevanShape>();

            // PreviewKeyDown tunnels from the window down, so key presses reach CursorKeyPressed
            // before the focused child sees them.
            PreviewKeyDown += CursorKeyPressed;

            // Mouse down and mouse up both go to the same handler.
            PreviewMouseDown += MainWindow_PreviewMouseUpDown;
            PreviewMouseUp += MainWindow_PreviewMouseUpDown;

            // Customize tab
            CustomizeTab.CustomizePropertyGrid.SelectedObject = SynevanAppContext.Current.AppSettings.ScreenSettings;
            CustomizeTab.CustomizePropertyGrid.ComponentChanged += CustomizePropertyGrid_ComponentChanged;

            // Handle static properties on Settings.TheSettingsTab
            TheSettingsTab.SettingsPropertyGrid.ComponentChanged += SettingsPropertyGrid_ComponentChanged;

            // Handle Input type on PropertyGrid tab
            ThePropertyTab.ThePropertyGrid.ComponentChanged += ThePropertyGrid_ComponentChanged;
            ThePropertyTab.ThePropertyGrid.SelectionChanged += ThePropertyGrid_SelectionChanged;

            // this is required when materials are shared by several stages.
            ThePropertyTab.ThePropertyGrid.BeforeChanged += ThePropertyGrid_BeforeChanged;

            // instantiate context manu items.
            ContextAddFeature = new MenuItem {Header = Synevan.Localize.Resources.Apl.Rbn_AddFeature};
            ContextRemoveFeature = new MenuItem { Header = Synevan.Localize.Resources.Apl.Rbn_RemoveFeature };
            ContextCancelDrawing = new MenuItem { Header = Synevan.Localize.Resources.Apl.Rbn_CancelDrawing };
            ContextCancelEditing = new MenuItem { Header = Synevan.Localize.Resources.Apl.Rbn_CancelEditing };
            ContextDeleteShapes=new MenuItem {Header = Synevan.Localize.Resources.Apl.Rbn_Delete};
            // The five editing items carry their ETool as CommandParameter, and all of them share
            // GeometryTab.Tool_Click as their click handler.
            ContextCopyShapes = new MenuItem {Header = Synevan.Localize.Resources.Apl.Rbn_Copy, CommandParameter = ETool.Copy};
            ContextPasteShapes = new MenuItem {Header = Synevan.Localize.Resources.Apl.Rbn_Paste, CommandParameter = ETool.Paste};
            ContextMoveShapes = new MenuItem {Header = Synevan.Localize.Resources.Apl.Rbn_Move, CommandParameter = ETool.Move};
            ContextScaleShapes = new MenuItem {Header = Synevan.Localize.Resources.Apl.Rbn_Scale, CommandParameter = ETool.Scale};
            ContextRotateShapes = new MenuItem {Header = Synevan.Localize.Resources.Apl.Rbn_Rotate, CommandParameter = ETool.Rotate};

            ContextDeleteShapes.Click += ContextMenu_DeleteShape;
            ContextCancelDrawing.Click += ContextMenu_CancelDrawing;
            ContextCancelEditing.Click += ContextMenu_CancelEditing;
            ContextCopyShapes.Click += GeometryTab.Tool_Click;
            ContextPasteShapes.Click += GeometryTab.Tool_Click;
            ContextMoveShapes.Click += GeometryTab.Tool_Click;
            ContextScaleShapes.Click += GeometryTab.Tool_Click;
            ContextRotateShapes.Click += GeometryTab.Tool_Click;

            // The paste item's IsEnabled follows GeometryTab's CanPaste dependency property, so it
            // turns on and off as that value changes.
            ContextPasteShapes.SetBinding(IsEnabledProperty, new Binding
            {
                Source = GeometryTab,
                Path = new PropertyPath(GeometryRibbonTab.CanPasteProperty)
            });

            TheContextMenu = new ContextMenu();
            TheContextMenu.Opened += ContextMenu_Opened;

            // The array's order is the menu's order, so Copy appears above Delete and Paste.
            var items = new[]
            {
                ContextAddFeature, ContextRemoveFeature, ContextCancelDrawing, 
                ContextCancelEditing, ContextCopyShapes, ContextDeleteShapes, 
                ContextPasteShapes, ContextMoveShapes, ContextScaleShapes, ContextRotateShapes
            };

            foreach (MenuItem item in items)
            {
                TheContextMenu.Items.Add(item);
            }

            // sync undo and redo commands with ribbon
            UndoEngine.PropertyChanged += UndoEngine_PropertyChanged;

            // Now set the correct quality, WPF is doing a very poor job
            // of this needed scaling.
            foreach (var item in TheApplicationMenu.Items)
            {
                // Items that are not Controls are passed as null by the as-cast.
                SynevanRibbonTab.ImproveIconQuality(item as Control);
            }

            TheDockingManager.AllowDrop = true;
            // DragEnter and PreviewDrop share one handler; the actual drop goes to
            // MainWindow_Drop.
            TheDockingManager.DragEnter += MainWindow_PreviewDrop;
            TheDockingManager.PreviewDrop += MainWindow_PreviewDrop;
            TheDockingManager.Drop += MainWindow_Drop;

            // Stage selection, insert, rename, copy, settings and show events all arrive through
            // StageManager_NotifyStageChanged.
            StageManager.NotifyStageChanged += StageManager_NotifyStageChanged;

            // This binding uses the string path "ResultText", so renaming that setting is not
            // caught at compile time, unlike the nameof path below.
            CriticalResults.SetBinding(ForegroundProperty, new Binding
            {
                Source = SynevanAppContext.Current.AppSettings.ScreenSettings,
                Path = new PropertyPath("ResultText")
            });

            // The foreground is computed from the canvas background setting through
            // HighlightColorConverter, so it changes whenever that setting changes.
            LicenseText.SetBinding(ForegroundProperty, new Binding
            {
                Source = SynevanAppContext.Current.AppSettings.ScreenSettings,
                Path = new PropertyPath(nameof(SynevanCustomSettings.CanvasBackground)),
                Converter = new HighlightColorConverter()
            });

            listboxLang.ItemsSource = SynevanAppContext.Current.Languages;
            // The button's DataContext is the language object current at construction time.
            QALanguageButton.DataContext = SynevanAppContext.Current.CurrentLanguage;

            // Property tab
            ThePropertyTab.ThePropertyGrid.Filter = new ObjectPropertyGridFilter(ThePropertyTab.ThePropertyGrid);

            // Licensing
            Boot.License.Changed += (a, b) => Dispatcher.Invoke(() => UpdateLicenseText());

            // Just immediately update license text for this instance
            UpdateLicenseText();

            // Setup Event handler used to re-draw all canvases in WelviRelCanvas to force a full update
            Events.UpdateAllCanvases = (s, a) => UpdateAllCanvases(null);
        }


        /// <summary>
        /// Called once from the constructor and again, through Dispatcher.Invoke, on each license
        /// change, so the text is set on the window's thread whichever thread raises the event.
        /// </summary>
        private void UpdateLicenseText()
        {
            LicenseText.Text = Boot.License.LicenseText;
        }


        #endregion
       
        /// <summary>
        /// Returning true stops the property grid from applying the change, and returning false
        /// lets it go ahead.
        /// </summary>
        private bool ThePropertyGrid_BeforeChanged(object sender, object target)
        {
            // called before any change in property grid control
            // stop grid from proceeding if any problem is observed.
            
            // get material type. Only material any property changes are prompted
            var sitem = target.As<Synevan.GUI.PropertyGrid.SimpleProperty>()?.Component;
            // Only a SimpleProperty whose Component is a Material reaches the prompt; every other
            // target falls through and returns false.
            Material thisMaterial = sitem?.As<Synevan.Data.Material>();

            if (thisMaterial != null)
            {
                // search other stages for this material
                var refs = SynevanProject.Current.SearchMaterialReferences(thisMaterial);

                // A prompt appears only when SearchMaterialReferences finds more than one
                // reference. A material used by a single stage is changed without asking.
                if (refs != null && refs.Count() > 1)
                {
                    // if other stages are using this material, we should ask user
                    // if they want to change a material referred by another stage

                    var question = Localizer.Tr(
                        "Changes to material parameters will affect all stages. Do you want to proceed?");
                    // Yes is passed as the default answer; the "PromptAffectMultipleStage"
                    // argument is passed along with it.
                    var choice = SynevanMessageBox.Show(MessageBoxImage.Exclamation,
                        MessageBoxButton.YesNoCancel, question, MessageBoxResult.Yes,
                        "PromptAffectMultipleStage");


                    // Both No and Cancel block the change. Example: a material shared by three
                    // stages, with No chosen, gives true and the edit is dropped.
                    if (choice!=MessageBoxResult.Yes)
                        return true;                    
                }
            }
            return false;
        }

        private void StageManager_NotifyStageChanged(object sender, NotifyStageChangedArgs args)
        {
            // Insert needs no work here; the other cases each look up the canvas of the stage
            // concerned.
            switch (args.EventType)
            {
                case EStageChangedEvent.SelectionChange:
                    if (SynevanProject.Current != null)
                    {
                        // If constructing a SynevanProject(true) throws, the cursor override is
                        // cleared and the error box with Lic_26 is shown. The method then returns
                        // before the analysis pre-run.
                        try
                        {
                            var temp = new SynevanProject(true);
                        }
                        catch (Exception)
                        {
                            Mouse.OverrideCursor = null;
                            MessageBox.Show(Synevan.Localize.Resources.Apl.Lic_26, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                            return;
                        }

                        // it may be a new stage that has not yet been run, so nothing to update
                        var proc = TheAnalysisRunner.PreRunAnalysis(SynevanProject.Current);

                        // PreRunAnalysis returns null when there is nothing to update. Otherwise
                        // stages are traced before the progress dialog is launched for the
                        // returned process.
                        if (proc != null)
                        {
                            SynevanProject.Current.TraceStages();

                            LaunchProgressDialog(proc);
                        }
                    }
                    break;
                case EStageChangedEvent.Insert:
                {
                    break;
                }
                case EStageChangedEvent.Rename:
                {
                    // This expects the canvas to sit in a ContentControl inside a DocumentContent;
                    // the direct casts throw InvalidCastException if the hierarchy differs.
                    var tab = (DocumentContent)((ContentControl)GetCanvas(args.Stage).Parent).Parent;

                    tab.Close();

                    break;
                }
                case EStageChangedEvent.Copy:
                {
                        var oldcanvas = GetCanvas(args.OldStage);
                        var newcanvas = GetCanvas(args.Stage);

                        // The copied stage's canvas takes the zoom and margin of the original
                        // before its visuals are regenerated.
                        newcanvas.ZoomFactor = oldcanvas.ZoomFactor;
                        newcanvas.Margin = oldcanvas.Margin;
                        newcanvas.GenerateVisualsForGraph(false);                

                    break;
                }
                case EStageChangedEvent.SettingsChange:
                {
                        // called when design settings are changed.
                        var canvas = GetCanvas(args.Stage);
                        // The stage may have no open canvas, so results are invalidated only when
                        // one is found.
                        if (canvas != null)
                            InvalidateResults(canvas); // this may be a drawing stage
                    break;

                }
                case EStageChangedEvent.Shown:
                {
                    ActivateStageCanvas(args.Stage);

                    // Example: showing a stage that has never been run while a results tab is
                    // selected switches the ribbon to its first tab. If the Features or Materials
                    // tab is selected, it is left as is.
                    if (args.Stage == null || args.Stage.Result.Count == 0)
                        {
                            if (MainRibbon.SelectedItem != FeaturesTab && MainRibbon.SelectedItem != MaterialsTab)
                                MainRibbon.SelectedIndex = 0;
                    }

                        break;
                }
        }

        }
                
                
        #region Window Load actions

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            var minimizeWindowButton = Template.FindName("PART_MinimizeWindowButton", this) as Button;
            var restoreWindowButton = Template.FindName("PART_RestoreWindowButton", this) as Button;
            var maximizeWindowButton = Template.FindName("PART_MaximizeWindowButton", this) as Button;
            var closeWindowButton = Template.FindName("PART_CloseWindowButton", this) as Button;

            // Only the minimize button is used, to reach the grid that holds the system buttons.
            // If it is missing, the template is left unchanged.
            var systemButtonsControl = minimizeWindowButton?.Parent as Grid;
            if (systemButtonsControl != null)
            {
                systemButtonsControl.Visibility = Visibility.Collapsed;

                // The original buttons are collapsed and a WindowButtons control is added,
                // right-aligned, to their parent grid instead.
                systemButtonsControl = (Grid)systemButtonsControl.Parent;
                    var w = new WindowButtons
                    {
                        HorizontalAlignment = HorizontalAlignment.Right,
                    };

                systemButtonsControl.Children.Add(w);
            }

        // If the resizing panel contains a Resizer, its background is set to the system control
        // brush.
        var resizer = TheResizingPanel.Children.OfType<Resizer>().FirstOrDefault();
            if (resizer != null) resizer.Background = SystemColors.ControlBrush;
            TheResizingPanel.LayoutUpdated += TheResizingPanel_LayoutUpdated;

        // We have started, so this is no longer needed
        SynevanAppContext.Current.CloseSplashWindow();
            // The handler is attached before start-up is scheduled, so the first license change
            // already reaches it. SetTimeOut(1, ...) runs StartUp later instead of inline, and
            // PostWindowLoadSPLM is then queued at Background priority so it runs after pending
            // layout and render work.
            Boot.License.Changed += License_Changed;
            this.SetTimeOut(1, () => Boot.License.StartUp(false));

            // this lets us write the code that has to run after the main window appears.
            Dispatcher.BeginInvoke(DispatcherPriority.Background, (Action)PostWindowLoadSPLM);
        }

        private void License_Changed(object sender, EventArgs e)
        {
            // The welcome window needs three things together: first is still set, a license is
            // present and the ShowWelcome setting is on. first is cleared only when the window is
            // actually shown, so a license that arrives later can still trigger it.
            this.Exec(() =>
            {
                LicenseFooter.Text = Boot.License.Description();

                if (first && Boot.License.HasLicense && WelviRel.Properties.Settings.Default.ShowWelcome)
                {
                    G2Welcome.Show();
                    first = false;
                }
            });
        }

        // Occurs after window load, and is expected to take a while, when the user may be thinking that
        // the app is already launched, allowing a reasonable delay before final pop-ups appear
        private void PostWindowLoadSPLM()
        {
            // The project sources are tried in a fixed order: the autosave file, then the command
            // line, then a new project. Each later step runs only if SynevanProject.Current is
            // still null.
            var appc = SynevanAppContext.Current;

            // check for autosave file
            var fname = appc.AutoSaveFilename;

            // The splash is closed and the window activated first, so the recovery prompt appears
            // in front. The autosave file is deleted afterwards whatever the answer.
            if (File.Exists(fname))
            {
                SynevanAppContext.Current.CloseSplashWindow();
                Activate();

                if (SynevanMessageBox.Show(MessageBoxImage.Exclamation, MessageBoxButton.YesNo, SynevanAppContext.AppDisplayName + " " + Synevan.Localize.Resources.Apl.Win_1 + "\r\n" + Synevan.Localize.Resources.Apl.Win_2) == MessageBoxResult.Yes)
                {
                    // Results are not suppressed when the recovered project is read.
                    SynevanProject.Current = TheApplicationMenu.ReadProjectFile(fname, forceSupressOpenResults: false);

                    // ReadProjectFile also setup FileMenu.ThisFilename, so lets make sure it is unset upon forced file read
                    // to the file is not regarded as a saved file.
                    FileRibbonMenu.HasValidFilename = false;
                    // Marking the project modified makes the recovered work count as unsaved. If
                    // reading produced no project, Current stays null and the command-line check
                    // runs next.
                    if (SynevanProject.Current != null)
                        SynevanProject.Current.IsModified = true;
                }

                // delete file
                TryDeleteFile(fname);
            }

            // check for command-line program input
            if (SynevanProject.Current == null)
            {
                var args = GetCommandLineArgs();
                // GetCommandLineArgs puts the program path at index 0. Example: "app.exe model"
                // gives nargs 1 and opens "model"; any further arguments are ignored.
                int nargs = args.Length - 1;
                if (nargs >= 1)
                {
                    // open project file given as first parameter and show result
                    SynevanProject.Current = TheApplicationMenu.ReadProjectFile(args[1], forceSupressOpenResults: false);
                }
            }

            if (SynevanProject.Current == null)
            {
                // A new project is created only when neither the autosave file nor the command
                // line produced one.
                TheApplicationMenu.NewProject();
            }
        }

        #endregion
    }
}
