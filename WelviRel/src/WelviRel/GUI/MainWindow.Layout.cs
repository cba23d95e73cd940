/*
 * Builds the main window's ribbon, docking and status layout in code, and runs a modal-like mode
 * for a "sim" child window. StartSim shows a covering overlay, records the child, wires window
 * events once and starts a background loop that polls every 50 ms to keep the child on top while
 * the main window is active. EndSim clears the child reference, which ends that loop, makes every
 * guard handler pass input through again and queues hiding the overlay. While a child is recorded,
 * a Win32 message hook stops the main window from being moved. Smaller helpers insert a shape with
 * undo support, scale bitmaps, invert brush colors and animate the batch-run icon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Controls.Ribbon;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using AvalonDock;

using Synevan.App;
using Synevan.App.Data;
using Synevan.Analysis;
using Synevan.Data;
using Synevan.GUI;
using Synevan.Shapes;

namespace WelviRel.GUI
{
  /// <summary>
  /// Interaction logic for the main window
  /// </summary>
  public sealed partial class MainWindow : RibbonWindow
  {
    #region Statics

    /// <summary>
    /// Preset event args that carry LostFocusEvent, kept as one shared instance for raising that
    /// event.
    /// </summary>
    private static readonly RoutedEventArgs LostFocusArgs = new RoutedEventArgs
    {
      RoutedEvent = UIElement.LostFocusEvent
    };

    /// <summary>
    /// Static, so every MainWindow instance shares this one progress state.
    /// </summary>
    public static AnalysisProgressState ProgressState = new AnalysisProgressState();

    #endregion
    
    /// <summary>
    /// The update returned by Insert drives every later step: replaced features are swapped on the
    /// canvas first, then shapes are re-evaluated, the same update is pushed as an undo memento,
    /// visuals are refreshed and focus returns to the cursor entry box. The update is also returned
    /// to the caller.
    /// </summary>
    private GraphUpdate DeclareNewShapeCompleted( WelviRelCanvas canvas, SynevanShape shape, bool replace = false )
    {
      Stage stage = canvas.Stage;

      GraphUpdate gu = stage.Data.Insert( shape, false, false, replace, true );
      if( gu.ReplaceFeatures.Count > 0 )
      {
        canvas.ReplaceFeatures( gu.ReplaceFeatures );
      }

      canvas.ReevaluateShapes( gu );
      stage.UndoEngine.PushMemento( stage.Data, gu );
      canvas.UpdateShapeVisuals( gu );
      CursorEntry.FocusX();

      return gu;
    }

    private static BitmapSource ResizeBitmap( RenderTargetBitmap renderBitmap, int height )
    {
      // Uniform scale from the target height, computed in double because Height is double. For
      // example, a 400-high render resized to 100 gives 0.25 on both axes, so the width shrinks in
      // proportion.
      var scale = height / renderBitmap.Height;
      
      var transformedBitmap = new TransformedBitmap();
      transformedBitmap.BeginInit();
      transformedBitmap.Source = renderBitmap;
      transformedBitmap.Transform = new ScaleTransform( scale, scale );
      transformedBitmap.EndInit();
      return transformedBitmap;
    }

    /// <summary>
    /// HashSets give constant-time name lookup and use the default string comparer, so matching is
    /// ordinal and case-sensitive ("x" is not "X").
    /// </summary>
    private static readonly HashSet<string> LoadMagnitudes = new HashSet<string>( new[] { "X", "Y", "BeginX", "BeginY", "EndX", "EndY",
      "Xf", "Yf", "Xa", "Ya", "BodyUnits"} );
    private static readonly HashSet<string> FlowBCMagnitudes = new HashSet<string>( new[] { "Type", "BeginFH", "EndFH", "BeginFP", "EndFP" } );

    /// <summary>
    /// Takes the pane's top-left corner in screen terms and scales each coordinate by the thin
    /// border size. It then adds half the pane width and 10 down. With a corner at (200,100), scale
    /// 1 and width 800, the result is (600,110).
    /// </summary>
    private Point CalculateDialogPosition()
    {
      // convert to screen coordinates
      var dc_pos = TheDocumentPane.PointToScreen( new Point() );
      dc_pos = new Point( dc_pos.X * SystemParameters.ThinVerticalBorderWidth,
        dc_pos.Y * SystemParameters.ThinHorizontalBorderHeight );
      return dc_pos + new Vector( TheDocumentPane.ActualWidth / 2d, 10d );
    }

    private void UpdateBatchRunIcon( bool animate, bool hide )
    {
      // From another thread, the call is re-run synchronously on the button's dispatcher at
      // ApplicationIdle priority, because the controls may only be touched on their own thread.
      if( !BatchRunProgressButton.CheckAccess() )
      {
        BatchRunProgressButton.Dispatcher.Invoke( DispatcherPriority.ApplicationIdle,
          new Action( () => UpdateBatchRunIcon( animate, hide ) ) );
        return;
      }
      // The button content must be an Image carrying an animated GIF; otherwise the cast throws.
      var controller = WpfAnimatedGif.ImageBehavior.GetAnimationController( (Image) BatchRunProgressButton.Content );
      if( animate && !hide )
      {
        controller.Play();
      }
      else
      {
        // Whenever the icon is not playing, it is paused and frozen on frame 6.
        controller.Pause();
        controller.GotoFrame( 6 );
      }
      // Hidden, not Collapsed, so the button keeps its place in the layout.
      BatchRunProgressButton.Visibility = hide ? Visibility.Hidden : Visibility.Visible;
    }

    /// <summary>
    /// One-way converter that produces a contrasting highlight brush from a solid color.
    /// </summary>
    private class HighlightColorConverter : IValueConverter
    {
      public object Convert( object value, Type targetType, object parameter,
        CultureInfo culture )
      {
        Brush brush = value as Brush;
        if( brush is SolidColorBrush )
        {
          Color c = ( (SolidColorBrush) brush ).Color;
          System.Drawing.Color colorHighlight = System.Drawing.Color.FromArgb( c.A, c.R, c.G, c.B );
          // XOR with 0xffffff flips the RGB bits and leaves alpha alone. For example, opaque red
          // FFFF0000 becomes FF00FFFF (cyan).
          colorHighlight = System.Drawing.Color.FromArgb( colorHighlight.ToArgb() ^ 0xffffff );
          c = Color.FromArgb( colorHighlight.A, colorHighlight.R, colorHighlight.G, colorHighlight.B );
          return new SolidColorBrush( c );
        }
        // Non-solid brushes and null are passed through unchanged.
        return value;
      }

      public object ConvertBack( object value, Type targetType, object parameter,
        CultureInfo culture )
      {
        // Conversion back is refused, so bindings must be one-way.
        throw new NotSupportedException();
      }
    }
    
    /// <summary>
    /// Defaults: drawing is shown, results are hidden, collective deformation is 0.0 and the ribbon
    /// starts disabled.
    /// </summary>
    public static readonly DependencyProperty ShowDrawingProperty =
      DependencyProperty.Register( nameof(ShowDrawing), typeof(bool), typeof(MainWindow),
        new FrameworkPropertyMetadata( true ) );

    public static readonly DependencyProperty ShowResultsProperty =
      DependencyProperty.Register( nameof(ShowResults), typeof(bool), typeof(MainWindow),
        new FrameworkPropertyMetadata( false ) );

    public static readonly DependencyProperty CollectiveDeformationProperty =
      DependencyProperty.Register( nameof(CollectiveDeformation), typeof(double),
        typeof(MainWindow), new PropertyMetadata( 0.0 ) );

    public static readonly DependencyProperty IsRibbonEnabledProperty =
      DependencyProperty.Register( nameof(IsRibbonEnabled), typeof(bool),
        typeof(MainWindow), new PropertyMetadata( false ) );

    #region Function Override

    #region Overrides

    protected override void OnSourceInitialized( EventArgs e )
    {
      // The window handle exists only from this point on, so the message hook cannot be added
      // earlier.
      base.OnSourceInitialized( e );
      var wndSource = PresentationSource.FromVisual( this ) as HwndSource;
      wndSource.AddHook( WndProc );
    }

    /// <summary>
    /// Main window message hook for Progress Dialog loading
    /// </summary>
    private IntPtr WndProc( IntPtr hwnd,
                            int msg,
                            IntPtr wParam,
                            IntPtr lParam,
                            ref bool handled )
    {
      // Peek on the Message

      if( msg == WM_NCHITTEST )
      {
        try
        {
          // On a 64-bit process, ToInt32 throws OverflowException when the packed value does not
          // fit in 32 bits. The message is then marked handled, so WPF does not process it.
          lParam.ToInt32();
        }
        catch( OverflowException )
        {
          handled = true;
        }

        return IntPtr.Zero;
      }

      if( _simChildWindow == null )
      {
        // With no child window, handled stays false and WPF processes the message normally.
        return hwnd;
      }

      // block moving the main window while a child window is shown
      if( msg == WM_SYSCOMMAND && ( wParam.ToInt32() & 0xFFF0 ) == SC_MOVE )
      {
        handled = true;
      }

      return IntPtr.Zero;
    }

    #endregion
    /// <summary>
    /// UI Interaction methods while bringing up the window
    /// </summary>
    private void StartSim( Window window )
    {
      // The child is recorded before the worker starts, because the worker's loop runs only while
      // this field is non-null.
      this.overlay.Visibility = Visibility.Visible;
      this._simChildWindow = window;

      // Events are wired once per window. Each handler checks the child field itself, so it does
      // nothing after EndSim.
      if( !_registerSimEvent )
      {
        SimEvent();
        _registerSimEvent = true;
      }

      // render child-parent relationship for child windows
      if( _worker == null )
      {
        // ProgressChanged is raised through the worker's synchronization context, which lets the
        // loop's ticks reach the UI thread.
        _worker = new BackgroundWorker { WorkerReportsProgress = true };
        _worker.DoWork += delegate
        {
          // The loop stops within about 50 ms after EndSim clears the field.
          while( _simChildWindow != null )
          {
            System.Threading.Thread.Sleep( 50 );
            _worker.ReportProgress( 1 );
          }
        };
        _worker.ProgressChanged += ( s, a ) =>
        {
          // IsActive is read on this window's thread before the work hops to the child's
          // dispatcher.
          bool thisactive = IsActive;
          if( _simChildWindow == null ) { return; }
          // update the child window to maintain parent-child relationship
          this._simChildWindow.Dispatcher.BeginInvoke( new Action( () =>
          {
            // The null checks repeat because EndSim can clear the field between queuing and
            // running.
            if( _simChildWindow != null && _simChildWindow.WindowState == WindowState.Minimized ) return;
            if( thisactive )
            {
              if( _simChildWindow == null ) { return; }
              this._simChildWindow.Topmost = true;
              if( _simChildWindow == null ) { return; }
              this._simChildWindow.Activate();
            }
            else
            {
              if( _simChildWindow != null && this._simChildWindow.Topmost ) { this._simChildWindow.Topmost = false; }
            }
          } ) );
        };
        _worker.RunWorkerCompleted += (s, a) => {
          // Clearing the worker lets a later StartSim create a fresh one.
          _worker = null;
        };
        _worker.RunWorkerAsync();
      }
    }

    private void EndSim()
    {
      // Clearing the field at once stops the polling loop and the input guards. Hiding the overlay
      // is queued on this window's dispatcher.
      _simChildWindow = null;

      Dispatcher.BeginInvoke( new Action( () =>
      {
        overlay.Visibility = Visibility.Collapsed;
      } ) );
    }

    private void SimEvent()
    {
      // Minimizing the main window minimizes the child. Restoring or maximizing it sets the child
      // to Normal, never Maximized.
      this.StateChanged += ( s, a ) =>
      {
        if( _simChildWindow == null ) { return; }
        if( WindowState == WindowState.Minimized )
        {
          if( _simChildWindow == null ) { return; }
          _simChildWindow.Dispatcher.BeginInvoke( DispatcherPriority.Normal, new Action( () =>
          {
            if( _simChildWindow == null ) { return; }
            this._simChildWindow.WindowState = WindowState.Minimized;
          } ) );
        }

        if( WindowState == WindowState.Normal || WindowState == WindowState.Maximized )
        {
          if( _simChildWindow == null ) { return; }
          _simChildWindow.Dispatcher.BeginInvoke( DispatcherPriority.Normal, new Action( () =>
          {
            if( _simChildWindow == null ) { return; }
            this._simChildWindow.WindowState = WindowState.Normal;
          } ) );
        }
      };

      this.Activated += ( s, a ) =>
      {
        if( WindowState == WindowState.Minimized ) return;

        // sometimes activate is called straight after the b_statechanged
        // in that case we need to update the window with a delay

        if( IsActive )
        {
          if( _simChildWindow == null ) { return; }
          this._simChildWindow.Dispatcher.BeginInvoke( new Action( () =>
          {
            if( _simChildWindow == null ) { return; }
            this._simChildWindow.Topmost = true;
          } ) );
        }
      };

      // While a child is shown, keyboard focus and mouse presses on the main window are swallowed.
      this.PreviewGotKeyboardFocus += ( s, a ) =>
      {
        if( _simChildWindow == null ) { return; } a.Handled = true;
      };
      this.PreviewMouseDown += ( s, a ) =>
      {
        if( _simChildWindow == null ) { return; } a.Handled = true;
      };
      this.PreviewMouseDoubleClick += ( s, a ) =>
      {
        if( _simChildWindow == null ) { return; } a.Handled = true;
      };
    }


    private void TheToolsPane_SelectionChanged( object sender, SelectionChangedEventArgs e )
    {
    }
    #endregion

    #region Callbacks

    /// <summary>
    /// This method is invoked after the Progress Dialog invokes "OK".
    /// </summary>
    private void UpdateResultsAfterClose( object sender, RoutedEventArgs routedEventArgs )
    {
      // Raised through the dialog's Unloaded event; the event source must be a ProgressDialog, or
      // the cast throws.
      var dialog = (ProgressDialog)routedEventArgs.Source;

      // update the result viewing tab and display the results when the analysis has completed
      SynevanAppContext.Current.StageManager.UpdateResults( TheAnalysisRunner.StagesRan, dialog.LastStageName );
      SynevanAppContext.Current.CancelSelection(null);

      // Unsubscribing stops later unloads from repeating the update. Stage-change notifications
      // are re-enabled only after the results are in.
      dialog.Unloaded -= UpdateResultsAfterClose;
      StageManager.InhibitStageChangeNotification = false;
    }
    #endregion

    private void StageManager_Loaded( object sender, RoutedEventArgs e )
    {
    }

    private void Language_Click( object sender, RoutedEventArgs e )
    {
      popupLang.IsOpen = true;
    }

    private void LanguageItem_MouseUp(object sender, MouseButtonEventArgs e)
    {
      // A clicked item whose DataContext is not a Language yields null here.
      var language = ((FrameworkElement)sender).DataContext as Language;
      popupLang.IsOpen = false;

      if (language == SynevanAppContext.Current.CurrentLanguage)
        return;

      // Declining the save prompt cancels the switch. Otherwise the language changes by its code
      // and the app reboots.
      if (!this.TheApplicationMenu.PromptToSave())
        return;

      SynevanAppContext.Current.ChangeLanguage( language.Code );
      SynevanAppContext.Current.Reboot();
    }

    /// <summary>
    /// A sender that is not a Material reaches RegisterNewMaterial as null.
    /// </summary>
    private void NewMaterial_Created( object sender, EventArgs args ) { MaterialsTab.RegisterNewMaterial( sender as Material ); }

    #region Layout

    /// <summary>
    /// All layout fields are assigned by InitializeComponent, and TheMainWindow points at this
    /// window itself.
    /// </summary>
    internal MainWindow TheMainWindow;
    internal Ribbon MainRibbon;
    internal RibbonButton QAUndoButton;
    internal RibbonButton QARedoButton;
    internal RibbonButton QALanguageButton;
    internal FileRibbonMenu TheApplicationMenu;
    internal GeometryRibbonTab GeometryTab;
    internal MaterialsRibbonTab MaterialsTab;
    internal FeaturesRibbonTab FeaturesTab;
    internal TextBlock StatusAbsolute;
    internal TextBlock LicenseFooter;
    internal DockingManager TheDockingManager;
    internal ResizingPanel TheResizingPanel;
    internal DocumentPane TheDocumentPane;
    internal DockablePane TheToolsPane;
    internal DockableContent PropertiesTab;
    internal MainPropertyTab ThePropertyTab;
    internal DockableContent StageManagerTab;
    internal Synevan.GUI.StageManagerTab StageManager;
    internal SettingsPropertyTab TheSettingsTab;
    internal CustomizePropertyTab CustomizeTab;
    internal StackPanel FloatingToolbar;
    /// <summary>
    /// Receives focus again after each shape insertion.
    /// </summary>
    internal CursorControl CursorEntry;
    internal TextBlock StatusResults;
    internal FormattedTextBlock CriticalResults;
    internal TextBlock LicenseText;
    /// <summary>
    /// Opened by the language quick-access button and closed when an item is clicked.
    /// </summary>
    internal Popup popupLang;
    internal ListBox listboxLang;
    /// <summary>
    /// Collapsed at first and added last to the root grid, so when StartSim shows it, it covers all
    /// other content.
    /// </summary>
    internal Border overlay;

    /// <summary>
    /// Builds the window layout and wires its events
    /// </summary>
    public void InitializeComponent()
    {
      TheMainWindow = this;

      // ribbon
      MainRibbon = new Ribbon();
      MainRibbon.SelectionChanged += MainRibbon_SelectionChanged;

      var quickBar = new RibbonQuickAccessToolBar();
      quickBar.ContextMenuOpening += QuickBar_OnContextMenuOpening;
      var saveButton = new RibbonButton();
      saveButton.Click += Save_Click;
      quickBar.Items.Add( saveButton );
      QAUndoButton = new RibbonButton();
      QAUndoButton.Click += Undo_Click;
      quickBar.Items.Add( QAUndoButton );
      QARedoButton = new RibbonButton();
      QARedoButton.Click += Redo_Click;
      quickBar.Items.Add( QARedoButton );
      QALanguageButton = new RibbonButton();
      QALanguageButton.Click += Language_Click;
      quickBar.Items.Add( QALanguageButton );
      MainRibbon.QuickAccessToolBar = quickBar;

      TheApplicationMenu = new FileRibbonMenu();
      MainRibbon.ApplicationMenu = TheApplicationMenu;

      GeometryTab = new GeometryRibbonTab();
      MainRibbon.Items.Add( GeometryTab );
      MaterialsTab = new MaterialsRibbonTab();
      MainRibbon.Items.Add( MaterialsTab );
      FeaturesTab = new FeaturesRibbonTab();
      MainRibbon.Items.Add( FeaturesTab );

      // status line
      StatusAbsolute = new TextBlock();
      var cursorModeButton = new AbsRelButton();
      cursorModeButton.Click += ButtonCursorMode_Click;
      LicenseFooter = new TextBlock();
      var statusPanel = new StackPanel { Orientation = Orientation.Horizontal };
      statusPanel.Children.Add( StatusAbsolute );
      statusPanel.Children.Add( cursorModeButton );
      statusPanel.Children.Add( LicenseFooter );

      // docking area
      TheDocumentPane = new DocumentPane();
      TheDocumentPane.SelectionChanged += TheDocumentPane_SelectionChanged;
      TheDocumentPane.SizeChanged += TheDocumentPane_SizeChanged;

      ThePropertyTab = new MainPropertyTab();
      PropertiesTab = new DockableContent { Content = ThePropertyTab };
      PropertiesTab.IsActiveContentChanged += ToolTab_OnIsActiveContentChanged;

      StageManager = new Synevan.GUI.StageManagerTab();
      StageManager.Loaded += StageManager_Loaded;
      StageManagerTab = new DockableContent { Content = StageManager };
      StageManagerTab.IsActiveContentChanged += ToolTab_OnIsActiveContentChanged;

      TheSettingsTab = new SettingsPropertyTab();
      var settingsContent = new DockableContent { Content = TheSettingsTab };
      settingsContent.IsActiveContentChanged += ToolTab_OnIsActiveContentChanged;

      CustomizeTab = new CustomizePropertyTab();
      var customizeContent = new DockableContent { Content = CustomizeTab };
      customizeContent.IsActiveContentChanged += ToolTab_OnIsActiveContentChanged;

      TheToolsPane = new DockablePane();
      TheToolsPane.SelectionChanged += TheToolsPane_SelectionChanged;
      TheToolsPane.Items.Add( PropertiesTab );
      TheToolsPane.Items.Add( StageManagerTab );
      TheToolsPane.Items.Add( settingsContent );
      TheToolsPane.Items.Add( customizeContent );

      TheResizingPanel = new ResizingPanel();
      TheResizingPanel.Children.Add( TheDocumentPane );
      TheResizingPanel.Children.Add( TheToolsPane );

      TheDockingManager = new DockingManager { Content = TheResizingPanel };

      // floating toolbar
      FloatingToolbar = new StackPanel
      {
        HorizontalAlignment = HorizontalAlignment.Left,
        VerticalAlignment = VerticalAlignment.Top
      };
      var buttonTools = new object[] { ETool.Select, ETool.Zoom, null, ETool.Pan, null, null };
      var buttonIndex = 0;
      foreach( RoutedEventHandler handler in new RoutedEventHandler[] { Tool_Click, Tool_Click, ZoomAll_Click, Tool_Click, ShowGrid_Click, ShowLoadLabels_Click } )
      {
        var toolButton = new Button { CommandParameter = buttonTools[buttonIndex++] };
        toolButton.Click += handler;
        FloatingToolbar.Children.Add( toolButton );
      }

      var workArea = new Grid();
      workArea.Children.Add( TheDockingManager );
      workArea.Children.Add( FloatingToolbar );

      // results line
      CursorEntry = new CursorControl();
      StatusResults = new TextBlock();
      CriticalResults = new FormattedTextBlock();
      LicenseText = new TextBlock();
      var resultsPanel = new StackPanel { Orientation = Orientation.Horizontal };
      resultsPanel.Children.Add( StatusResults );
      resultsPanel.Children.Add( LicenseText );

      // language selection
      var itemPanel = new FrameworkElementFactory( typeof( StackPanel ) );
      itemPanel.AddHandler( UIElement.MouseUpEvent, new MouseButtonEventHandler( LanguageItem_MouseUp ) );
      var itemText = new FrameworkElementFactory( typeof( TextBlock ) );
      itemText.SetBinding( TextBlock.TextProperty, new Binding() );
      itemPanel.AppendChild( itemText );
      listboxLang = new ListBox { ItemTemplate = new DataTemplate { VisualTree = itemPanel } };
      popupLang = new Popup { Child = listboxLang };

      overlay = new Border { Visibility = Visibility.Collapsed };

      var layout = new DockPanel();
      DockPanel.SetDock( MainRibbon, Dock.Top );
      layout.Children.Add( MainRibbon );
      DockPanel.SetDock( statusPanel, Dock.Bottom );
      layout.Children.Add( statusPanel );
      DockPanel.SetDock( resultsPanel, Dock.Bottom );
      layout.Children.Add( resultsPanel );
      layout.Children.Add( workArea );

      var root = new Grid();
      root.Children.Add( layout );
      // the entry box and the critical results lie over the window, placed by margins in window coordinates
      foreach( var over in new FrameworkElement[] { CursorEntry, CriticalResults } )
      {
        over.HorizontalAlignment = HorizontalAlignment.Left;
        over.VerticalAlignment = VerticalAlignment.Top;
        root.Children.Add( over );
      }
      // the entry box shows once the pointer moves over a canvas, and hides when it leaves
      CursorEntry.Visibility = Visibility.Collapsed;
      root.Children.Add( popupLang );
      root.Children.Add( overlay );
      Content = root;
    }

    #endregion
  }
}
