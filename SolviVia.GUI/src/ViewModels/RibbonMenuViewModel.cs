/*
 * Backs the application menu. The constructor builds the menu commands as RelayCommands, all but
 * the sample command routed to HandleError, then subscribes to recent-file changes and starts
 * loading videos and samples. Project lifecycle runs through the injected project manager. Opening
 * and creating both execute CloseProjectCommand first and continue only if no project is active
 * afterwards, so a cancelled close aborts them. The IMenuCommands Request methods just execute the
 * matching commands, so they go through the same prompts and license checks.
 */
using Synevan;
using Synevan.Common;
using Synevan.Licensing;
using Synevan.Shared;
using SolviVia.Common.Interfaces;
using SolviVia.GUI.Common;
using SolviVia.GUI.Controllers;
using SolviVia.GUI.Services;
using SolviVia.GUI.Views;
using SolviVia.Model;
using SolviVia.Model.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace SolviVia.GUI.ViewModels
{
    public class RibbonMenuViewModel : ViewModelBase, IMenuCommands
    {
        public ObservableCollection<FileViewModel> RecentFiles { get; } = new ObservableCollection<FileViewModel>();

        public ObservableCollection<Video> Videos { get; } = new ObservableCollection<Video>();

        public ObservableCollection<FileViewModel> Samples { get; set; } = new ObservableCollection<FileViewModel>();

        private readonly ITracer _tracer;

        private readonly ISettingService _settingService;

        private readonly IProjectManager _projectManager;

        private readonly RecentFileService _recentFileService;

        public RibbonMenuViewModel(
            ITracer tracer,
            ISettingService settingService,
            IProjectManager projectManager,
            RecentFileService recentFileService,
            SampleRepository sampleRepository,
            FileImportService fileImportService)
        {
            _tracer = tracer;
            _settingService = settingService;
            _projectManager = projectManager;
            _recentFileService = recentFileService;

            #region Command

            ExitCommand = new RelayCommand(() =>
            {
                if (NeedToSave)
                {
                    var msgBox = new Dialog().SetIcon(Dialog.Icons.Question).SetMessage("Current project has unsaved changes. Do you want to save the project before closing the application?").SetYesText("Save").SetNoText("Do not save").SetTitle("Confirm");

                    // When LicenseEjectScope.On is set the prompt offers no Cancel. Otherwise a
                    // Cancel result matches neither check below, so the application stays open.
                    var msgBoxresult = LicenseEjectScope.On ? msgBox.ShowYesNo() : msgBox.ShowYesNoCancel();

                    if (msgBoxresult == Dialog.Result.No)
                    {
                        ShutDown();
                    }

                    if (msgBoxresult == Dialog.Result.Yes)
                    {
                        // Saving runs first because ShutDown ends the process through
                        // Environment.Exit.
                        SaveCommand?.Execute(null);
                        ShutDown();
                    }
                }
                else
                {
                    ShutDown();
                }
            }, HandleError);

            OpenFileCommand = new RelayCommand(() =>
            {
                if (NeedToSave)
                {
                    // Yes saves and then continues, No continues without saving, and Cancel
                    // returns before any file dialog is shown.
                    var messageResult = new Dialog().SetIcon(Dialog.Icons.Question).SetMessage("Current project has unsaved changes. Do you want to save the project before opening new one?").SetTitle("Confirm").ShowYesNoCancel();

                    if (messageResult == Dialog.Result.Yes)
                    {
                        SaveCommand?.Execute(null);
                    }
                    else if (messageResult == Dialog.Result.Cancel)
                    {
                        return;
                    }
                }

                var file = Dialog.SelectFile("g3x files (*.g3x)|*.g3x|All files (*.*)|*.*");
                // A null file ends the command without touching the current project.
                if (file == null)
                {
                    return;
                }

                // Goes through OpenDirectFileCommand, which calls OpenFile with keepInHistory
                // true, so files picked here are added to the recent list.
                OpenDirectFileCommand.Execute(file);
            }, HandleError);

            OpenDirectFileCommand = new RelayCommand<string>((f) =>
            {
                OpenFile(f, true);

            }, HandleError);

            NewProjectCommand = new RelayCommand(NewProject, HandleError);

            SaveCommand = new RelayCommand(() => 
            {
                // The license check is repeated in SaveAsCommand because a project that is not new
                // is saved here without ever reaching SaveAs.
                if (!SolviVia.Licensing.Facades.Lix.CanSave)
                {
                    Dialog.ShowWarning(SolviVia.Licensing.Facades.Lix.DenySaveMessage, true, "License restriction");
                    return;
                }

                // New projects are routed to SaveAsCommand, which asks for a path. Any other
                // project is saved by the manager without a path argument.
                if (!_projectManager.IsNewProject)
                {
                    _projectManager.Save();
                }
                else
                {
                    SaveAsCommand.Execute(null);
                }
            }, HandleError);

            SaveAsCommand = new RelayCommand<string>((a) =>
            {

                if (!SolviVia.Licensing.Facades.Lix.CanSave)
                {
                    Dialog.ShowWarning(SolviVia.Licensing.Facades.Lix.DenySaveMessage, true, "License restriction");
                    return;
                }

                // The dialog suggests the project name, or "Untitled project" when the name is
                // null. The chosen file name without its extension becomes the project name, so
                // bracket.g3x renames the project to bracket.
                var file = Dialog.SaveFile(_projectManager.ActiveProject.Name ?? "Untitled project", "g3x files (*.g3x)|*.g3x|All files (*.*)|*.*");

                if (file == null)
                {
                    return;
                }

                _projectManager.ActiveProject.Name = Path.GetFileNameWithoutExtension(file);

                _projectManager.Save(file);

                // Only SaveAs pushes to the recent list; plain Save does not.
                recentFileService.Push(file);

            }, HandleError);

            CloseProjectCommand = new RelayCommand(() =>
            {
                if (NeedToSave)
                {
                    var message = new Dialog()
                        .SetIcon(Dialog.Icons.Question)
                        .SetMessage("Current project has unsaved changes. Do you want to save the project before closing?")
                        .SetYesText("Yes")
                        .SetNoText("No")
                        .SetCancelText("Cancel")
                        .SetTitle("Confirm").ShowYesNoCancel();

                    // Cancel returns before anything is closed, leaving ActiveProject set, which
                    // makes OpenFile and NewProject skip their work.
                    if (message == Dialog.Result.Cancel)
                    {
                        return;
                    }

                    if (message == Dialog.Result.Yes)
                    {
                        SaveCommand?.Execute(null);
                    }
                }

                // cleanup
                var app = Synevan.Common.Extensions.IsAsExtensions.As<IG3App>(Application.Current, true);

                // Stages are copied before Close, since OpenFile and NewProject expect
                // ActiveProject to be null once the close has gone through.
                Stage[] stages = _projectManager.ActiveProject.Stages.ToArray();

                _projectManager.Close();

                // Each stage of the closed project is passed to the app's DestroyObject, and only
                // after the manager has closed the project.
                foreach (var stage in stages)
                {
                    app.DestroyObject(stage);
                }

                GC.Collect();
            }, HandleError);

            AboutCommand = new RelayCommand(() =>
            {
                var about = new About()
                {
                    Owner = Application.Current.MainWindow
                };
                about.ShowDialog();
            }, HandleError);

            // Every change notification rebuilds the recent list; the call below fills it once
            // during construction.
            recentFileService.OnChanged += (s, a) =>
            {
                LoadRecent(recentFileService);

            };

            LoadRecent(recentFileService);

            OpenVideoCommand = new RelayCommand<Video>((v) =>
            {
                // Starts a process with a watch-page URL built from the video's YoutubeId.
                Process.Start(new ProcessStartInfo($"https://www.youtube.com/watch?v={v.YoutubeId}"));
            }, HandleError);

            OpenSampleCommand = new RelayCommand<FileViewModel>((f) =>
            {
                // Samples open with keepInHistory false, so they never enter the recent list.
                OpenFile(f.Path, false);

            });

            ImportCommand = new RelayCommand(() =>
            {
                // Only the chosen path is passed to the import service; the filter just narrows
                // what the dialog lists.
                var file = Dialog.SelectFile("BREP formats (*.brep, *.rle)|*.brep;*.rle|IGES format (*.iges)|*.iges;|STEP format (*.step)|*.step;|All files (*.*)|*.*");

                if (file == null)
                {
                    return;
                }

                fileImportService.ImportFile(file);
            }, HandleError);

            ExportCommand = new RelayCommand(() =>
            {
                // Export offers only the BREP formats and suggests no file name.
                var file = Dialog.SaveFile(null, "BREP formats (*.brep, *.rle)|*.brep;*.rle|All files (*.*)|*.*");

                if (file == null)
                {
                    return;
                }

                fileImportService.ExportFile(file);
            }, HandleError);

            WelcomeCommand = new RelayCommand(() =>
            {
                G3Welcome.Show();
            }, HandleError);

            OpenTraceCommand = new RelayCommand(() =>
            {
                ErrorWindow.OpenTracer();
            }, HandleError);

            #endregion

            // Both loaders are async void, so the constructor returns before Videos and Samples
            // are filled; they fill once the repository tasks complete.
            LoadVideos(sampleRepository);

            LoadSamples(sampleRepository);
        }

        /// <summary>
        /// The license is released only when LicenseEjectScope.On is false. Environment.Exit then
        /// ends the process with code 0, so no code after a ShutDown call runs.
        /// </summary>
        private void ShutDown()
        {
            if(!LicenseEjectScope.On)
            {
                SolviVia.Licensing.Facades.Lix.Release();
            }

            Environment.Exit(0);
        }

        /// <summary>
        /// The close prompt can be cancelled, which leaves the old project active; the second check
        /// then skips the open, so a file is never opened over a project that is still active.
        /// </summary>
        public void OpenFile(string file, bool keepInHistory = true)
        {
            // close current project
            if (_projectManager.ActiveProject != null)
            {
                this.CloseProjectCommand.Execute(null);
            }

            if (_projectManager.ActiveProject == null)
            {
                _projectManager.Open(file);

                if (keepInHistory)
                {
                    _recentFileService.Push(file);
                }
            }
        }

        /// <summary>
        /// Follows the same close-then-check order as OpenFile: a new project is created only if
        /// nothing is active after the close prompt.
        /// </summary>
        public void NewProject()
        {
            if (_projectManager.ActiveProject != null)
            {
                this.CloseProjectCommand.Execute(null);
            }

            if (_projectManager.ActiveProject == null)
            {
                _projectManager.New();
            }
        }

        private async void LoadVideos(ISampleRepository sampleRepository)
        {

            var info = await sampleRepository.AsyncInfo;

            this.Videos.Clear();

            this.Videos.AddRange(info.Videos);
        }

        private async void LoadSamples(ISampleRepository sampleRepository)
        {
            var samples = await sampleRepository.AsyncSamples;

            this.Samples.Clear();

            this.Samples.AddRange(samples);
        }

        /// <summary>
        /// Waits 100 ms before reading the service, then replaces the whole list with new
        /// FileViewModel wrappers, so any number of notifications ends with the service's list at
        /// that moment.
        /// </summary>
        private async void LoadRecent(RecentFileService service)
        {
            await Task.Delay(100);

            this.RecentFiles.Clear();

            this.RecentFiles.AddRange(service.List().Select(f => new FileViewModel(f)));
        }

        public void RequestOpenProject()
        {
            OpenFileCommand.Execute(null);
        }

        public void RequestNewProject()
        {
            NewProjectCommand.Execute(null);
        }

        public void RequestSaveProject()
        {
            SaveCommand.Execute(null);
        }

        public void RequestExit()
        {
            ExitCommand.Execute(null);
        }

        /// <summary>
        /// True only with an open, dirty project while saving is allowed. When saving is denied it
        /// is false, so exit, open and close go ahead without asking.
        /// </summary>
        public bool NeedToSave
        {
            get => this._projectManager.ActiveProject != null && this._projectManager.IsDirty && SolviVia.Licensing.Facades.Lix.CanSave;
        }

        /// <summary>
        /// File-not-found and access-denied errors become a plain warning showing the exception
        /// message; every other exception goes to ErrorWindow.
        /// </summary>
        private void HandleError(Exception ex)
        {
            // handle common errors
            if (ex is FileNotFoundException || ex is UnauthorizedAccessException)
            {
                Dialog.ShowWarning(ex.Message ?? "", false, "Warn");
                return;
            }

            // otherwise not able to handle
            ErrorWindow.HandleError(ex, false);
        }

        private bool _remoteEnabled;

        /// <summary>
        /// Unlike FeatureViewModel.IsEnable, this setter raises PropertyChanged even when the value
        /// is unchanged.
        /// </summary>
        public bool RemoteEnabled
        {
            get => _remoteEnabled;
            set
            {
                _remoteEnabled = value;

                RaisePropertyChanged("RemoteEnabled");
            }
        }

        #region Commands

        public ICommand AboutCommand { get; private set; }

        public ICommand ExitCommand { get; private set; }

        public ICommand NewProjectCommand { get; private set; }

        /// <summary>
        /// These setters are public. Exit, open and close read SaveCommand when they run, and
        /// SaveCommand reads SaveAsCommand the same way, so a replaced command is used from then
        /// on.
        /// </summary>
        public ICommand SaveCommand { get; set; }

        public ICommand SaveAsCommand { get; set; }

        public ICommand CloseProjectCommand { get; private set; }

        public ICommand ImportCommand { get; private set; }

        public ICommand ExportCommand { get; private set; }

        public ICommand OpenFileCommand { get; set; }

        public ICommand OpenDirectFileCommand { get; set; }

        public ICommand WelcomeCommand { get; set; }

        public ICommand OpenTraceCommand { get; set; }

        public ICommand OpenVideoCommand { get; set; }

        public ICommand OpenSampleCommand { get; set; }
        #endregion
    }
}
