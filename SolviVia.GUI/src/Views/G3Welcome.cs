/*
 * Opens the modal welcome window owned by the main window. Show resolves services from the
 * application and wraps them in two private adapters: Args gives the window its data, such as the
 * show-on-start setting, recent files, license description, title and icon, and Actions turns the
 * user's choices into calls on RibbonMenuViewModel. The Welcome window decides when these members
 * are called.
 */
using System;
using Synevan;
using Synevan.Common.Extensions;
using Synevan.Licensing;
using Synevan.Shared.Controls;
using SolviVia.Common.Interfaces;
using SolviVia.GUI.Services;
using SolviVia.GUI.ViewModels;
using SolviVia.Licensing.Facades;
using SolviVia.Model.Interfaces;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Shows the welcome window with recently opnened files
    /// </summary>
    public class G3Welcome
    {
        /// <summary>
        /// Show the wecolme window, using the services for preferences etc
        /// </summary>
        public static void Show()
        {
            var synevan = System.Windows.Application.Current as IG3App;
            var ribbon = synevan.Resolve<RibbonMenuViewModel>();
            var dialog = synevan.Resolve<Synevan.Shared.IDialogSystem>();
            var logger = synevan.Resolve<Synevan.Shared.ILogger>();
            var settings = synevan.Resolve<ISettingService>();
            var recentFileService = synevan.Resolve<RecentFileService>();
            var samples = synevan.Resolve<Synevan.Shared.ISampleRepository>();

            // The logger and sample repository are passed to the window directly, besides being
            // used through the adapters.
            var welcome = new Welcome(new Actions(ribbon, dialog, logger), logger, samples, new Args(settings, recentFileService));

            welcome.Owner = System.Windows.Application.Current.MainWindow;
            // Blocks until the welcome window closes.
            welcome.ShowDialog();
        }

        /// <summary>
        /// Every property is read from its service on each access, so the recent files and the
        /// ShowWelcome value reflect the current state.
        /// </summary>
        private class Args : IWelcomeArgs
        {
            private readonly ISettingService _settings;
            private readonly RecentFileService _recentFileService;

            public Args(ISettingService setting, RecentFileService recentFileService)
            {
                this._settings = setting;
                this._recentFileService = recentFileService;
            }

            /// <inheritdoc />
            public bool ShowWelcome
            {
                get => this._settings.Get<bool>("ShowWelcome");
                set
                {
                    // An unchanged value returns early, so setting the same value writes nothing
                    // to the settings.
                    if (this.ShowWelcome == value) return;
                    this._settings.Set("ShowWelcome", value, true);
                }
            }

            /// <inheritdoc />
            public string[] RecentFiles => this._recentFileService.List();

            /// <inheritdoc />
            public string Description => Lix.LicenseDescription;

            /// <inheritdoc />
            public string Title => "Welcome to " + AppInfo.ProductName;

            /// <inheritdoc />
            public System.Windows.Media.ImageSource FileIcon =>
                new System.Windows.Media.Imaging.BitmapImage(new Uri(
                    "pack://application:,,,/SolviVia.GUI;component/Resources/Images/icon.png", UriKind.RelativeOrAbsolute));

            /// <inheritdoc />
            public double InitialAspectScaleFactor { get; } = 0.9;
        }

        /// <summary>
        /// Forwards each welcome-window action to a command or method of RibbonMenuViewModel.
        /// </summary>
        private class Actions : IWelcomeActions
        {
            private readonly RibbonMenuViewModel _vm;
            private readonly Synevan.Shared.IDialogSystem _dialog;
            private readonly Synevan.Shared.ILogger _logger;

            public Actions(RibbonMenuViewModel vm, Synevan.Shared.IDialogSystem dialog, Synevan.Shared.ILogger logger)
            {
                this._vm = vm;
                this._dialog = dialog;
                this._logger = logger;
            }

            /// <inheritdoc />
            public void NewProject() 
            {
                this._vm.NewProjectCommand.Execute(null);
            }

            /// <inheritdoc />
            public void OpenExample(string file)
            {
                this._vm.OpenFile(file);
            }

            /// <inheritdoc />
            public bool OpenProject()
            {
                // Returns false only when running the command throws; the exception is logged and
                // a warning is shown instead of being passed on.
                try
                {
                    this._vm.OpenFileCommand.Execute(null);
                    return true;
                }
                catch (Exception e)
                {
                    this._logger.Error(e);
                    this._dialog.ShowWarn("Cannot open project. Seee log for detail");
                    return false;
                }

            }

            /// <inheritdoc />
            public void OpenRecentFile(string file)
            {
               // The path is passed as the command parameter, while OpenExample calls OpenFile
               // directly.
               this._vm.OpenDirectFileCommand.Execute(file);
            }
        }
    }
}
