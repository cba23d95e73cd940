using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Ribbon;
using System.Xml;
using Microsoft.Win32;
using Synevan.App;
using Synevan.Data;
using Synevan.Licensing;
using Synevan.Shapes;
using Synevan.Shared;

namespace Synevan.GUI
{
    /// <summary>
    /// The application (file) menu of the ribbon: new, open, save and save as of the current
    /// project (SynevanProject.Current), its examples and the licence login/logout
    /// </summary>
    public class FileRibbonMenu : RibbonApplicationMenu
    {
        private LoginLogout loginLogout;

        public FileRibbonMenu()
        {
            Instance = this;
            AddItem("New", (s, e) => { if (PromptToSave()) NewProject(); });
            AddItem("Open", Open_Click);
            AddItem("Save", Save_Click);
            AddItem("Save as", (s, e) => SaveAs());
            MenuExamples = AddItem("Examples", null);
            MnuLoginLogout = AddItem("Login", (s, e) => loginLogout?.Trigger());
            AddItem("Exit", (s, e) => Application.Current?.MainWindow?.Close());
            DropDownOpened += (s, e) => FillExamples();
            Loaded += (s, e) =>
            {
                if (loginLogout == null && Boot.License != null)
                {
                    loginLogout = new LoginLogout(MnuLoginLogout, Boot.License);
                    loginLogout.Load();
                }
            };
        }

        /// <summary>The menu of the main window</summary>
        public static FileRibbonMenu Instance { get; private set; }

        /// <summary>True when the current project was read from or saved to its Filename</summary>
        public static bool HasValidFilename { get; set; }

        /// <summary>The examples entry: one item per example project</summary>
        public RibbonApplicationMenuItem MenuExamples { get; }

        public RibbonApplicationMenuItem MnuLoginLogout { get; }

        private static string Filter => "*" + SynevanProject.DefaultExtension + "|*" + SynevanProject.DefaultExtension;

        /// <summary>
        /// Makes a new project with one stage the current project
        /// </summary>
        public void NewProject()
        {
            SynevanProject.Current = new SynevanProject(true);
            HasValidFilename = false;
            SynevanAppContext.Current.InitializeProjectUI();
            SynevanAppContext.Current.StageManager.CreateNewStage();
            SynevanProject.Current.IsModified = false;
        }

        /// <summary>
        /// Reads the project file and makes it the current project, with its stages shown when
        /// initializeUI is set; stages holding results show them unless forceSupressOpenResults
        /// is set, when they are flagged to run again. Null (after telling the user) when the file
        /// cannot be read.
        /// </summary>
        public SynevanProject ReadProjectFile(string filename, bool forceSupressOpenResults = false, bool initializeUI = true)
        {
            SynevanProject project;
            try
            {
                Node.BeginSerializationID();
                Edge.BeginSerializationID();
                Face.BeginSerializationID();
                using (var reader = XmlReader.Create(filename))
                {
                    reader.MoveToContent();
                    project = new SynevanProject(false);
                    project.ReadXml(reader);
                }
            }
            catch (Exception ex)
            {
                SynevanMessageBox.Show(MessageBoxImage.Error, ex.Message);
                return null;
            }
            project.Filename = filename;
            foreach (var stage in project.Stages)
            {
                if (forceSupressOpenResults && stage.Result.Count > 0)
                {
                    stage.Result.Clear();
                    stage.RunFlag = ERunFlag.Run;
                }
                stage.IsLoaded = stage.Result.Count > 0;
            }
            SynevanProject.Current = project;
            HasValidFilename = true;
            if (initializeUI)
            {
                SynevanAppContext.Current.InitializeProjectUI();
                foreach (var stage in project.Stages)
                {
                    SynevanAppContext.Current.InitializeStageUI(stage, stage == project.Stages[0]);
                    // the opened graph is drawn at once, as the bitmap render redraws a canvas
                    var canvas = SynevanAppContext.Current.GetCanvas(stage);
                    canvas?.GenerateVisualsForGraph(false);
                    canvas?.Refresh(true, true);
                }
                ShowFilename(filename);
            }
            project.IsModified = false;
            return project;
        }

        /// <summary>
        /// Opens the project file after asking to save the current project
        /// </summary>
        public void OpenFile(string filename)
        {
            if (PromptToSave())
                ReadProjectFile(filename);
        }

        /// <summary>
        /// Asks to save a modified project; false when the user cancels (or cancels the save)
        /// </summary>
        public bool PromptToSave()
        {
            var project = SynevanProject.Current;
            if (project == null || !project.IsModified)
                return true;
            var answer = SynevanMessageBox.Show(MessageBoxImage.Question, MessageBoxButton.YesNoCancel,
                Localizer.Tr("Do you want to save the changes to the project?"), MessageBoxResult.Yes);
            if (answer == MessageBoxResult.Cancel)
                return false;
            return answer == MessageBoxResult.No || Save();
        }

        public void Save_Click(object sender, RoutedEventArgs e)
        {
            Save();
        }

        private bool Save()
        {
            var project = SynevanProject.Current;
            if (project == null)
                return true;
            if (!HasValidFilename || string.IsNullOrEmpty(project.Filename))
                return SaveAs();
            project.SaveProject(project.Filename, project.SaveResults == EYesNo.Yes, project.SaveLog == EYesNo.Yes, false, null);
            project.IsModified = false;
            ShowFilename(project.Filename);
            return true;
        }

        /// <summary>The main window's title names the project's file in place of "[new]"</summary>
        private static void ShowFilename(string filename)
        {
            var window = Application.Current?.MainWindow;
            if (window != null)
                window.Title = Path.GetFileName(filename) + " - " + SynevanAppContext.AppDisplayName + " v" + AppInfo.FileVersion;
        }

        private bool SaveAs()
        {
            var project = SynevanProject.Current;
            if (project == null)
                return true;
            var dialog = new SaveFileDialog { Filter = Filter, DefaultExt = SynevanProject.DefaultExtension, FileName = Path.GetFileName(project.Filename ?? "") };
            if (dialog.ShowDialog() != true)
                return false;
            project.Filename = dialog.FileName;
            HasValidFilename = true;
            return Save();
        }

        private void Open_Click(object sender, RoutedEventArgs e)
        {
            OpenProject();
        }

        /// <summary>
        /// Asks for a project file and opens it (after asking to save the current project); false
        /// when the user cancels or the file cannot be read
        /// </summary>
        public bool OpenProject()
        {
            var dialog = new OpenFileDialog { Filter = Filter, DefaultExt = SynevanProject.DefaultExtension };
            return dialog.ShowDialog() == true && PromptToSave() && ReadProjectFile(dialog.FileName) != null;
        }

        private void FillExamples()
        {
            var examples = SynevanAppContext.Current?.ProjectExamples;
            if (examples == null || MenuExamples.Items.Count == examples.Count)
                return;
            MenuExamples.Items.Clear();
            foreach (var example in examples)
            {
                var item = new RibbonApplicationMenuItem { Header = Path.GetFileNameWithoutExtension(example) };
                item.Click += (s, e) => OpenFile(example);
                MenuExamples.Items.Add(item);
            }
        }

        private RibbonApplicationMenuItem AddItem(string header, RoutedEventHandler click)
        {
            var item = new RibbonApplicationMenuItem { Header = Localizer.Tr(header) };
            if (click != null)
                item.Click += click;
            Items.Add(item);
            return item;
        }

        /// <summary>The login/logout entry, showing whether a licence is held</summary>
        private class LoginLogout : LoginLogoutButton
        {
            public LoginLogout(RibbonApplicationMenuItem item, ILicenseService lix) : base(item, lix)
            {
            }

            protected override void UpdateText(string t)
            {
                ((RibbonApplicationMenuItem)Element).Header = Localizer.Tr(t);
            }
        }
    }
}
