using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using Fluent;
using SolviVia.Common;
using SolviVia.Common.Interfaces;
using SolviVia.GUI.Controllers;
using SolviVia.GUI.Extensions;
using SolviVia.GUI.ViewModels;
using SolviVia.Model;
using SolviVia.Model.Interfaces;
using Synevan;
using Synevan.Licensing;
using Synevan.Common.Extensions;
using Synevan.Shared;
using System.ComponentModel;
using SolviVia.Drawing.Controllers;
using System.Collections.Specialized;
using System.Globalization;

namespace SolviVia.GUI.Views
{
    public partial class MainWindow : RibbonWindow, IMainWindow
    {
        /// <summary>
        /// When main window is ready
        /// </summary>
        public event EventHandler OnReady;

        /// <summary>
        /// Callback when main window ready to show up
        /// </summary>
        public event EventHandler OnWindowReady;

        //  member
        private IMessenger _messenger;
        private ILicenseService lix;
        private readonly IG3App _app;

        /// <summary>
        /// In the designer the constructor stops after InitializeComponent, so no services are
        /// resolved and no handlers are wired.
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();

            //  after loaded
            if (this.IsIndesign()) return;

            // The handlers wired below use _app and _messenger, so both are set before any event
            // can fire.
            this._app = Application.Current.As<IG3App>();
            this.lix = this._app.Resolve<ILicenseService>();
            _messenger = _app.Resolve<IMessenger>();

            var keyboard = _app.Resolve<KeyboardController>();
            keyboard.Listen(this);

            this.Loaded += MainWindow_Loaded;

            var contextMenu = _app.Resolve<ContextMenuController>();
            contextMenu.RegisterHost(this);

            var mainvm = _app.Resolve<MainWindowViewModel>();
            mainvm.MenuController = contextMenu;
            this.DataContext = mainvm;
            this.StatusBar.DataContext = _app.Resolve<StatusBarViewModel>();

            // The following code is to catch the event when user drag & drop file
            this.AllowDrop = true;

            this.LocationChanged += MainWindow_LocationChanged;
            // DragEnter and PreviewDrop share one check, so the cursor shows Copy only for exactly
            // one .g3x file and None for anything else.
            this.DragEnter += _CheckDrop;
            this.PreviewDrop += _CheckDrop;
            this.Drop += MainWindow_Drop;
        }

        /// <summary>
        /// Only the first dropped path is read, because _CheckDrop accepts exactly one file.
        /// </summary>
        private void MainWindow_Drop(object sender, DragEventArgs e)
        {
            //  this logic copy from sample
            DataObject dataObject = e.Data as DataObject;
            if (dataObject == null || !dataObject.ContainsFileDropList()
                || dataObject.GetFileDropList().Count == 0) return;
            string fileName = dataObject.GetFileDropList()[0];

            // open file
            if (fileName.EndsWith(".g3x", StringComparison.OrdinalIgnoreCase))
            {
                var rvm = _app.Resolve<RibbonMenuViewModel>();
                rvm.OpenFile(fileName);
            }
            else
            {
                Dialog.ShowWarning("Not support this file format");
            }
        }

        private void _CheckDrop(object sender, DragEventArgs e)
        {
            //  this logic copy from sample
            if (e.Data is DataObject dataObject
                && dataObject.ContainsFileDropList())
            {
                StringCollection fileNames = dataObject.GetFileDropList();

                if (fileNames.Count == 1)
                {
                    // The extension comparison ignores case, so "Model.G3X" is accepted as well as
                    // "model.g3x".
                    if (string.Compare(System.IO.Path.GetExtension(fileNames[0]),
                        ".g3x", true, CultureInfo.InvariantCulture) == 0)
                    {
                        e.Effects = DragDropEffects.Copy;
                        return;
                    }
                }
            }
            // Reached for data that is not a file list, for two or more files, or for any other
            // extension.
            e.Effects = DragDropEffects.None;
        }

        private void MainWindow_LocationChanged(object sender, EventArgs e)
        {
            // Sent on every move, so receivers get many messages while the window is dragged.
            _messenger.Broadcast("Window_Location_Changed", null);
        }

        /// <summary>
        /// This is handle when MainWindow loaded into UI
        /// New, Open file will base on StartupFile passing into Main Window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // OnWindowReady fires before any project exists; OnReady fires only after New or Open
            // has run.
            this.WindowState = WindowState.Maximized;      //  maximize the window after loaded

            // The coordinate entry window serves the tools' input; its owner must have been shown.
            new PositionInputWindow { Owner = this };

            //  callback when main window is loaded here
            this.OnWindowReady?.Invoke(this, null);

            // The project start is deferred so the window can show maximized first. The order is
            // New or Open, then OnReady, then WorkPlaneController.
            this.SetTimeOut(200, () => {
                //  select New/Open file (Startup File)

                var projMan = _app.Resolve<IProjectManager>();
                // A null or empty StartupFile starts a new project; otherwise that file is opened.
                if (this.StartupFile.IsNullOrEmpty()) { projMan.New(); }
                else { projMan.Open(this.StartupFile); }

                //  callback complete when main window is completely loaded here
                this.OnReady?.Invoke(this, null);

                // The resolved instance is discarded; it is only created after the project is set
                // up.
                this._app.Resolve<WorkPlaneController>();
            });
        }

        /// <summary>
        /// Gets or set the startup file name
        /// </summary>
        /// <returns></returns>
        public string StartupFile { get; set; }

        #region Protected Methods
        //  for testing only
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            var items = new List<DependencyObject>();

            this.ScanChild(items);

            // Window_NotificationPresenter:ContentPresenter
            var notify = items
                .First(x => x is DockPanel).As<DockPanel>(true).Children
                .ToEnumerable().First(x => x is ContentPresenter).As<ContentPresenter>(true);
            var notifyPanel = notify.Content.As<ItemsControl>(true);
        }

        /// <summary>
        /// Capture when windows is going to close
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // The close button never closes the window by itself; shutdown is left to RequestExit.
            var menuController = this._app.Resolve<IMenuCommands>();
            menuController.RequestExit();
            e.Cancel = true;    //  must return cancel
        }
        #endregion


        /// <summary>
        /// Explicit interface members forward to the Window methods of the same name.
        /// </summary>
        bool IMainWindow.Activate()
        {
            return base.Activate();
        }

        void IMainWindow.Show()
        {
            base.Show();
        }
    }
}
