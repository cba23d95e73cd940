/*
 * Boots the WPF desktop application. The constructor migrates user settings and hooks the
 * unhandled-exception handlers. It then picks a UI culture from the command line, the saved
 * settings or the installed culture, builds the shared SynevanAppContext, loads language-specific
 * embedded XML data and starts a three-minute autosave timer. OnStartup sets up logging, allows
 * only one running instance, creates the license and file-menu services and fills the example,
 * manual and video lists; only then does base.OnStartup raise Startup. That handler registers
 * property-grid descriptors and editors, shows a splash window on its own thread and opens the
 * main window, and Application_Exit keeps the autosave file only after a dispatcher crash.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using Sp.Agent;
using Sp.Agent.Distributor;
using Synevan;
using Synevan.Data;
using Synevan.GUI;
using Synevan.Localize;
using Synevan.Localize.Resources;
using Synevan.Parameters;
using Synevan.Shapes;
using Synevan.Shared;
using Synevan.Shared.Utilities;
using WpfAnimatedGif;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using JetBrains.Annotations;
using Synevan.App;
using Synevan.App.Data;
using Synevan.Licensing;
using MessageBox = System.Windows.MessageBox;
using OneInstanceApp = Synevan.Shared.OneInstanceApp;
using SplashWindow = Synevan.GUI.SplashWindow;
using AppContext = Synevan.App.Data.AppContext;
using Localizer = Synevan.Shared.Localizer;
using Synevan.Descriptors;

namespace WelviRel
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    [UsedImplicitly]
    public partial class App : Application
    {
        /// <summary>
        /// Created and started in the constructor; each tick saves the current project to the
        /// context's autosave file when it is modified.
        /// </summary>
        private static DispatcherTimer AutosaveTimer;
        /// <summary>
        /// Set only by the dispatcher exception handler, so Application_Exit keeps the autosave
        /// file after a crash instead of deleting it.
        /// </summary>
        private static Boolean DontDeleteAutosave = false;
        /// <summary>
        /// Created in OnStartup and disposed in OnExit; it stays null if OnStartup throws before
        /// creating it, which is why OnExit uses a null-conditional call.
        /// </summary>
        private Synevan.Shared.OneInstanceApp once;
        private static AppContext appCtx;
        /// <summary>
        /// Handler passed with appId to OneInstanceApp in OnStartup.
        /// </summary>
        private class FHandler : OneInstanceApp.IHandler
        {
            /// <summary>
            /// Returns true with a reason only while SynevanAppContext.Current reports a running
            /// analysis; otherwise it returns false and leaves the reason null.
            /// </summary>
            public bool Busy(out string reason)
            {
                reason = null;
                if (SynevanAppContext.Current.AnalysisRunning)
                {
                    reason = "Analysis is running";
                    return true;
                }

                return false;
            }

            public void OpenFile(string filePath)
            {
                FileRibbonMenu.Instance.OpenFile(filePath);
            }
        }

        private static Guid appId = Guid.Parse("DB641050-9CF7-4868-9148-98C3D61A48B6"); //-> part of single instance app code

        /// <summary>
        /// Gets a reference to the splash window
        /// </summary>
        public static SplashWindow TheSplashWindow { get; private set; }

        public static bool HasValidLicense { get; set; }

        /// <summary>
        /// Gets the global SynevanCE2 application context
        /// </summary>
        public static AppContext AppCtx
        {
            get { return appCtx; }
            set { appCtx = value; }
        }

        /// <summary>
        /// Constructs an instance of the App class
        /// </summary>
        public App()
        {
            // Upgrade copies values from the previous settings store; setting and saving Upgraded
            // makes this run once per store instead of on every launch.
            if (!WelviRel.Properties.Settings.Default.Upgraded)
            {
                WelviRel.Properties.Settings.Default.Upgrade();
                WelviRel.Properties.Settings.Default.Upgraded = true;
                WelviRel.Properties.Settings.Default.Save();
            }

            // Both handlers are attached before any other startup step can throw. AppDomain
            // exceptions go to HandleException, while dispatcher exceptions show the exception
            // dialog and shut the app down.
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
            DispatcherUnhandledException += Current_DispatcherUnhandledException;

            IEEmulator.Install("WelviRel.exe", "WelviRel.vshost.exe");

            FileIO.AppName = WelviRel.App.DisplayAppName;

            // AppCtx must exist before G2Tracer.Boot, which receives it; the dispatcher exception
            // dialog also uses it.
            AppCtx = new AppContext();
            G2Tracer.Boot(AppCtx);

            // Read language settings //

            Localizer.Default = new DefaultLocalizer();

            // Parses the raw command line with "/" as prefix and ":" before the value, so
            // "/culture:de" stores "de" as the saved Culture. The value is saved, so it also
            // applies to later launches without the switch.
            var cmd = new ArgumentBuilder("/").ArgSuffix(':').Load(Environment.CommandLine);
            if (cmd.IsSet("culture"))
            {
                WelviRel.Properties.Settings.Default.Culture = cmd.Value("culture");
                WelviRel.Properties.Settings.Default.Save();
            }

            var languages = PopulateLanguageList();
            var languageCode = WelviRel.Properties.Settings.Default.Culture;
            // With no saved culture, the installed UI culture is used and every English variant
            // collapses to "en". For example, "en-GB" and even "en-US" become "en", so the en-US
            // entry is reached only through a saved or command-line value.
            if (String.IsNullOrWhiteSpace(languageCode))
            {
                languageCode = CultureInfo.InstalledUICulture.Name;
                if (String.IsNullOrEmpty(languageCode) || languageCode.StartsWith("en"))
                {
                    languageCode = "en";
                }
            }
            
            // A code with no entry, e.g. "fr", falls back to "en". First throws only if
            // PopulateLanguageList stops containing "en".
            Language language = languages.FirstOrDefault(l => l.Code == languageCode) ?? languages.First(l => l.Code == "en");
            // Threads start with the invariant culture and switch to the chosen one only when its
            // code is non-empty; every listed code is non-empty.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;
            if (!String.IsNullOrWhiteSpace(language.Code))
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(language.Code);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(language.Code);

                // These three resource classes get the culture explicitly, so their lookups use it
                // regardless of which thread reads them.
                Synevan.Localize.Resources.Anl.Culture = new CultureInfo(language.Code);
                Synevan.Localize.Resources.Apl.Culture = new CultureInfo(language.Code);
                Synevan.Localize.Resources.Dat.Culture = new CultureInfo(language.Code);
            }

            // Stores the language in the new context; ReadXmlResources, called inside, reads the
            // language back from there to pick its files.
            InitializeContext(languages, language);

            // Startup is raised only by base.OnStartup in OnStartup. A second instance, or a
            // startup that throws first, therefore never runs Application_Startup.
            Exit    += Application_Exit;
            Startup += Application_Startup;

            // Create a timer to perform autosaving //

            AutosaveTimer          =  new DispatcherTimer();
            // DispatcherTimer ticks on the UI dispatcher every three minutes. It starts
            // immediately, but ticks do nothing until a project exists.
            AutosaveTimer.Tick     += AutosaveTimer_Tick;
            AutosaveTimer.Interval =  new TimeSpan(0, 3, 0);
            AutosaveTimer.Start();
        }

        /// <summary>
        /// Initializes application context
        /// </summary>
        /// <param name="languages">List of available languages</param>
        /// <param name="lang">Current language</param>
        private static void InitializeContext(List<Language> languages, Language lang)
        {
            // Folder of the running executable, or empty if none can be derived. It also locates
            // WelviRelCmd.exe and becomes the working directory below.
            var exePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? "";

            // Library folder under the shared Documents folder; CreateDirectory runs only when the
            // folder is missing.
            var libraryPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), AppInfo.ProductName + @"\Library");
            if (!Directory.Exists(libraryPath))
            {
                Directory.CreateDirectory(libraryPath);
            }

            SynevanAppContext.AppName        = AppInfo.ProductCode;
            SynevanAppContext.AppDisplayName = AppInfo.ProductName ?? "";

            // Settings that are null, or whose CanvasBackground is null, are treated as absent and
            // replaced with fresh Screen or PaperA4 defaults.
            if (WelviRel.Properties.Settings.Default.RecentFiles == null)
            {
                WelviRel.Properties.Settings.Default.RecentFiles = new System.Collections.ObjectModel.ObservableCollection<string>();
            }

            if (WelviRel.Properties.Settings.Default.ScreenSettings == null || WelviRel.Properties.Settings.Default.ScreenSettings.CanvasBackground == null)
            {
                WelviRel.Properties.Settings.Default.ScreenSettings = new SynevanCustomSettings(SynevanCustomSettings.ESettingType.Screen);
            }

            if (WelviRel.Properties.Settings.Default.PaperSettings == null || WelviRel.Properties.Settings.Default.PaperSettings.CanvasBackground == null)
            {
                WelviRel.Properties.Settings.Default.PaperSettings = new SynevanCustomSettings(SynevanCustomSettings.ESettingType.PaperA4);
            }

            // The paper settings are forced to PaperA4 even when the stored object was kept.
            WelviRel.Properties.Settings.Default.PaperSettings.SetType(SynevanCustomSettings.ESettingType.PaperA4);

            if (WelviRel.Properties.Settings.Default.DefaultScreenSettings == null || WelviRel.Properties.Settings.Default.DefaultScreenSettings.CanvasBackground == null)
            {
                WelviRel.Properties.Settings.Default.DefaultScreenSettings = new SynevanCustomSettings(SynevanCustomSettings.ESettingType.Screen);
            }

            if (WelviRel.Properties.Settings.Default.DefaultPaperSettings == null || WelviRel.Properties.Settings.Default.DefaultPaperSettings.CanvasBackground == null)
            {
                WelviRel.Properties.Settings.Default.DefaultPaperSettings = new SynevanCustomSettings(SynevanCustomSettings.ESettingType.PaperA4);
            }

            WelviRel.Properties.Settings.Default.DefaultPaperSettings.SetType(SynevanCustomSettings.ESettingType.PaperA4);

            // Persists any defaults filled in above, so the replacements are not rebuilt on the
            // next launch.
            WelviRel.Properties.Settings.Default.Save();

            // The autosave file lives in the user's Personal folder. The analysis executable is
            // expected next to this program, and Features lists every SynevanFeature type found by
            // GetFeatureTypes.
            SynevanAppContext.Current = new WelviRelContext
            {
                Languages                  = languages,
                CurrentLanguage            = lang,
                AutoSaveFilename           = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "AutoSave.g2x"),
                AutoSaveResultFilename     = "AutoSave.Results.g2x",
                AnalysisExecutable         = Path.Combine(exePath, "WelviRelCmd.exe"),
                AppSettings                = WelviRel.Properties.Settings.Default,
                LibraryFolder              = libraryPath,
                ToolType                   = typeof (GUI.ETool),
                CurrentSettings            = new SynevanCustomSettings(),
                Features                   = GetFeatureTypes(),
                BrandImage                 = new BitmapImage(new Uri("pack://application:,,,/WelviRel;component/Resources/Icons/brand_g2.png")),
                IconImage                  = new BitmapImage(new Uri("pack://application:,,,/Synevan.App;component/Resources/Icons/File/example.png"))
            };

            // Frozen bitmaps become read-only and usable from any thread; this matters for
            // BrandImage, which LaunchSplashWindow reads on its own thread.
            SynevanAppContext.Current.CurrentSettings.CloneFrom(SynevanAppContext.Current.AppSettings.ScreenSettings);
            SynevanAppContext.Current.BrandImage.Freeze();
            SynevanAppContext.Current.IconImage.Freeze();

            // Read various XML resources
            SynevanProject.XmlResources = ReadXmlResources();
            // Must follow the context assignment, since DefaultExtension is read from
            // SynevanAppContext.Current.
            SynevanProject.DefaultExtension = SynevanAppContext.Current.DefaultExtension;

            // Initialize data resources
            SynevanProject.Current = null;

            // Current is cleared before resources are initialized, so no project is open;
            // AutosaveTimer_Tick treats null as nothing to save.
            SynevanProject.InitializeResources();

            // Each saved entry has the form "key,Result", e.g. "ConfirmDelete,Yes" maps
            // "ConfirmDelete" to MessageBoxResult.Yes. An entry without a comma, an unknown
            // (case-sensitive) result name or a repeated key throws.
            SynevanMessageBox.MessageSettings =
                WelviRel.Properties.Settings.Default.Messages == null
                    ? new Dictionary<string, MessageBoxResult>()
                    : WelviRel.Properties.Settings.Default.Messages
                                .Select(row => row.Split(','))
                                .ToDictionary(row => row[0], row => (MessageBoxResult)Enum.Parse(typeof(MessageBoxResult), row[1]));

            // After this, relative paths such as "error.txt" in HandleException resolve inside the
            // executable's folder.
            if (!String.IsNullOrWhiteSpace(exePath)) Directory.SetCurrentDirectory(exePath);

            var userTypeAssemblies = new List<Assembly>();
            var files = System.IO.Directory.GetFiles(exePath, "*.dll");
            foreach (var file in files)
            {
            }
            
            SynevanProperty.LoadUserTypes(userTypeAssemblies);
        }

        /// <summary>
        /// Reuses Boot.SampleRepository when already set, otherwise creates one over the Examples
        /// folder next to the executable and stores it. Each of the three lookups is wrapped on its
        /// own, so a failure leaves its own list unset or partly filled without stopping the
        /// others.
        /// </summary>
        private void InitSampleRespository()
        {
            var exePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? "";
            var sampleRepository = Boot.SampleRepository;
            if (sampleRepository == null)
            {
                sampleRepository = new SampleRepository(Boot.Logger, SampleRepository.G2VideoFeed)
                {
                    SamplesFolder = Path.Combine(exePath, "Examples")
                };
                Boot.SampleRepository = sampleRepository;
            }

            try
            {
                SynevanAppContext.Current.ProjectExamples = sampleRepository.Samples.Select(s => s.Path).ToList();
            }
            catch
            {
                // ignored
            }

            try
            {
                var manualsFolder = Path.Combine(exePath, "Manuals");
                SynevanAppContext.Current.ManualFiles = new List<string>();
                // Only manuals present as "<tag>.pdf" in the Manuals folder are listed, in this
                // fixed order; for example, a missing Theory.pdf is simply skipped.
                foreach (var tag in new string[] { "Theory", "Materials", "Features", "Analysis", "Command Line Version", "Examples" })
                {
                    var file = Path.Combine(manualsFolder, tag) + ".pdf";
                    if (File.Exists(file))
                    {
                        SynevanAppContext.Current.ManualFiles.Add(file);
                    }
                }
            }
            catch
            {
                // ignored
            }

            try
            {
                SynevanAppContext.Current.VideoFiles = ReadVideosFromSampleRepository(sampleRepository);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// This function populates a list of available languages in SYNEVAN
        /// </summary>
        /// <returns>List of available languages</returns>
        private static List<Language> PopulateLanguageList()
        {
            // The constructor falls back to the "en" entry, so it must stay. ReadXmlResources
            // derives embedded file names from each other code, so every non-"en" code here needs
            // matching resources.
            return new List<Language>
            {
                new Language
                {
                    Code = "en",
                    Icon = "/Synevan.App;component/Resources/Icons/File/gb.png",
                    Name = Apl.Rbn_Language_English
                },
                new Language
                {
                    Code = "en-US",
                    Icon = "/Synevan.App;component/Resources/Icons/File/us.png",
                    SmallIcon = "/Synevan.App;component/Resources/Icons/File/us_small.png",
                    Name = Apl.Rbn_Language_English_US
                },
                new Language
                {
                    Code = "de",
                    Icon = "/Synevan.App;component/Resources/Icons/File/de.png",
                    Name = Apl.Rbn_Language_German
                },
                new Language
                {
                    Code = "es",
                    Icon = "/Synevan.App;component/Resources/Icons/File/es.png",
                    Name = Apl.Rbn_Language_Spanish
                },
                new Language
                {
                    Code = "pt-BR",
                    Icon = "/Synevan.App;component/Resources/Icons/File/br.png",
                    Name = Apl.Rbn_Language_Portuguese
                },
                new Language
                {
                    Code = "zh-CN",
                    Icon = "/Synevan.App;component/Resources/Icons/File/cn.png",
                    Name = Apl.Rbn_Language_Chinese
                },
                new Language
                {
                    Code = "ru",
                    Icon = "/Synevan.App;component/Resources/Icons/File/ru.png",
                    Name = Apl.Rbn_Language_Russian
                },
                new Language
                {
                    Code = "id",
                    Icon = "/Synevan.App;component/Resources/Icons/File/id.png",
                    Name = Apl.Rbn_Language_Indonesian
                }
            };
        }

        /// <summary>
        /// Finds all classes within G2x that are derived from SynevanFeature
        /// </summary>
        /// <returns>Enumeration of feature types</returns>
        private static IEnumerable<Type> GetFeatureTypes()
        {
            // Scans the assembly containing Load for every type assignable to SynevanFeature,
            // including SynevanFeature itself if it is defined there.
            return Assembly.GetAssembly(typeof (Load))
                           .GetTypes()
                           .Where(t => typeof (SynevanFeature).IsAssignableFrom(t))
                           .ToList();
        }

        /// <summary>
        /// Reads all XML resource files from the embedded resource file
        /// </summary>
        /// <returns>A dictionary of resources</returns>
        private static Dictionary<EXmlResource, byte [ ]> ReadXmlResources()
        {
            var retval   = new Dictionary<EXmlResource, byte [ ]>();
            var assembly = Assembly.GetExecutingAssembly();

            // Requires SynevanAppContext.Current and its CurrentLanguage to be set.
            string languageCode = SynevanAppContext.Current.CurrentLanguage.Code;

            // "en", empty or null select the base files; otherwise "-" becomes "_" in both parts,
            // e.g. "pt-BR" gives "WelviRel.Resources.Data.pt_BR.DesignApproach_pt_BR.xml". "en-US"
            // is not "en", so it needs its own en_US files.
            var dataLanguageExt = languageCode == "en" || languageCode == "" || languageCode == null ?
                                      "" :
                                      "." + languageCode.Replace("-", "_");

            // Built the same way as dataLanguageExt, but with an underscore prefix, for the
            // file-name suffix.
            var dataLanguageSuffix = languageCode == "en" || languageCode == "" || languageCode == null ?
                                         "" :
                                         "_" + languageCode.Replace("-", "_");

            // If no embedded resource has the built name, the stream is null and reading it
            // throws. Each language needs all six files, otherwise the constructor fails.
            var stream   =  assembly.GetManifestResourceStream("WelviRel.Resources.Data" + dataLanguageExt + ".DesignApproach" + dataLanguageSuffix + ".xml");
            // Reads the whole resource into a byte array keyed by its kind; the stream length is
            // cast to int.
            retval[EXmlResource.DesignApproachFactors] =  new BinaryReader(stream).ReadBytes((int)stream.Length);

            stream   =  assembly.GetManifestResourceStream("WelviRel.Resources.Data" + dataLanguageExt + ".DefaultScenarios" + dataLanguageSuffix + ".xml");
            retval[EXmlResource.DefaultScenarios] =  new BinaryReader(stream).ReadBytes((int)stream.Length);
            stream   =  assembly.GetManifestResourceStream("WelviRel.Resources.Data" + dataLanguageExt + ".ProjectSettings" + dataLanguageSuffix + ".xml");
            retval[EXmlResource.ProjectSettings] =  new BinaryReader(stream).ReadBytes((int)stream.Length);
            stream   =  assembly.GetManifestResourceStream("WelviRel.Resources.Data" + dataLanguageExt + ".StageSettings" + dataLanguageSuffix + ".xml");
            retval[EXmlResource.StageSettings] =  new BinaryReader(stream).ReadBytes((int)stream.Length);

            stream   =  assembly.GetManifestResourceStream("WelviRel.Resources.Data" + dataLanguageExt + ".MaterialTypes" + dataLanguageSuffix + ".xml");
            retval[EXmlResource.MaterialTypes] =  new BinaryReader(stream).ReadBytes((int)stream.Length);
            stream   =  assembly.GetManifestResourceStream("WelviRel.Resources.Data" + dataLanguageExt + ".StandardMaterials" + dataLanguageSuffix + ".xml");
            retval[EXmlResource.StandardMaterials] =  new BinaryReader(stream).ReadBytes((int)stream.Length);

            return retval;
        }

        /// <summary>
        /// Shows the exception dialog modally, keeps the autosave file and marks the exception
        /// handled so WPF does not end the process itself. It then requests a shutdown, ignoring
        /// any error Shutdown raises.
        /// </summary>
        private static void Current_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            var exceptionDialog = new ExceptionDialog(e.Exception, AppCtx);
            exceptionDialog.ShowDialog();

            DontDeleteAutosave = true;
            e.Handled          = true;

            try
            {
                Application.Current.Shutdown(0);
            }
            catch
            {

            }
        }

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // The exception object is cast to Exception before being handled; a non-Exception
            // object would make this cast throw.
            HandleException((Exception)e.ExceptionObject);
        }

        /// <summary>
        /// Saves and exception to file and shows a dialog with message
        /// </summary>
        /// <param name="ex">The exception to handle</param>
        public static void HandleException(Exception ex)
        {
            // Needs SynevanAppContext.Current and its CurrentLanguage to be set. Writes language,
            // local time and ex.Dump() to error.txt in the current directory, replacing any
            // earlier file, then shows the message.
            var builder = new System.Text.StringBuilder();
            builder.AppendLine("Language:" + SynevanAppContext.Current.CurrentLanguage.Code);
            builder.AppendLine(DateTime.Now.ToString());
            builder.AppendLine(ex.Dump());
            System.IO.File.WriteAllText("error.txt", builder.ToString());
            MessageBox.Show("Unable to fully start G2 due to: " + ex.Message);
        }




        /// <summary>
        /// Every descriptor and editor is registered before the main window is created. Editor
        /// templates come from application resources keyed by type or by the strings
        /// "DesignApproaches" and "ValueOrEnum"; a missing or non-DataTemplate entry registers null
        /// through the as cast.
        /// </summary>
        [STAThread]
        private static void Application_Startup(object sender, StartupEventArgs e)
        {
            // Register type descriptors
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof (Node), typeof (SynevanShapeTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof (Edge), typeof (SynevanShapeTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof (Face), typeof (SynevanShapeTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof (CombinedShape), typeof (SynevanShapeTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof (Rect), typeof (BoundsTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof (Point), typeof (PointTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof (SynevanProject), typeof (ProjectTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof (Stage), typeof (StageTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof (Material), typeof (MaterialTypeDescriptor));
            SynevanPropertyGrid.RegisterTypeDescriptor(typeof (WelviRel.Data.PointResults2D), typeof (NodeResultsDescriptor));

            // Register type editors
            SynevanPropertyGrid.RegisterEditor(typeof (Point), Current.Resources [ typeof (Point) ] as DataTemplate);
            SynevanPropertyGrid.RegisterEditor(typeof (Node), Current.Resources [ typeof (Node) ] as DataTemplate);
            SynevanPropertyGrid.RegisterEditor(typeof (Material), Current.Resources [ typeof (Material) ] as DataTemplate);
            SynevanPropertyGrid.RegisterEditor(typeof (MaterialTypeName), Current.Resources [ typeof (MaterialTypeName) ] as DataTemplate);
            SynevanPropertyGrid.RegisterEditor(typeof (MaterialParameter), Current.Resources [ typeof (MaterialParameter) ] as DataTemplate);
            SynevanPropertyGrid.RegisterEditor(typeof (FunctionParameter), Current.Resources [ typeof (FunctionParameter) ] as DataTemplate);
            SynevanPropertyGrid.RegisterEditor(typeof (ECoordinateSystem), Current.Resources [ typeof (ECoordinateSystem) ] as DataTemplate);
            SynevanPropertyGrid.RegisterEditor(typeof (DesignApproach), Current.Resources [ typeof (DesignApproach) ] as DataTemplate);
            SynevanPropertyGrid.RegisterEditor(typeof (List<DesignApproach>), Current.Resources [ "DesignApproaches" ] as DataTemplate);

            // Register type editors for generic value types
            SynevanPropertyGrid.RegisterEditor(typeof (RangedValue), Current.Resources [ typeof (RangedValue) ] as DataTemplate);
            SynevanPropertyGrid.RegisterEditor(typeof (AutoValue), Current.Resources [ typeof (AutoValue) ] as DataTemplate);
            // Registered under the open generic type, not under a particular ValueOrEnum instance.
            SynevanPropertyGrid.RegisterEditor(typeof (ValueOrEnum<>), Current.Resources [ "ValueOrEnum" ] as DataTemplate);

            // Start splash window
            LaunchSplashWindow();

            // Pauses the UI thread for 1.5 seconds while the splash window runs on its own thread.
            Thread.Sleep(1500);


            Current.MainWindow = new GUI.MainWindow();
            Current.MainWindow.Show();
            Current.MainWindow.Activate();

            ((WelviRelContext)SynevanAppContext.Current).SetMainWindow(Current.MainWindow as GUI.MainWindow); //initialize context's link to MainWindow (acts like a ViewModel)
            // Closed only after the main window is shown and linked to the context, so the splash
            // stays visible until then.
            SynevanAppContext.Current.CloseSplashWindow();
        }

        private static void Application_Exit(object sender, ExitEventArgs e)
        {
            // Traces and syncs first so the exit is recorded even if a later step throws.
            SynevanProject.Tracer.Trace("App.Exit");
            SynevanProject.Tracer.Sync();
            ProcessManager.TerminateAll();
            // File.Delete does nothing when the autosave file does not exist, so an exit with no
            // autosave also passes.
            if (!DontDeleteAutosave) File.Delete(SynevanAppContext.Current.AutoSaveFilename);

            WelviRel.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Implements asynchronous splash window show
        /// </summary>
        private static void LaunchSplashWindow()
        {
            // WPF windows need an STA thread, so the splash gets its own thread and dispatcher
            // loop and stays responsive while the UI thread sleeps and builds the main window.
            // Closing the splash shuts down that dispatcher, which ends Dispatcher.Run and the
            // thread, and resets TheSplashWindow to null.
            var workerThread = new Thread(() =>
            {
                TheSplashWindow = new SplashWindow(null, SynevanAppContext.Current.BrandImage);
                TheSplashWindow.Show();

                TheSplashWindow.Closed += (a, b) =>
                {
                    TheSplashWindow.Dispatcher.InvokeShutdown();
                    TheSplashWindow = null;
                };

                Dispatcher.Run();
            })
                           {
                               Name = "Splash Window"
                           };

            workerThread.SetApartmentState(ApartmentState.STA);
            workerThread.Start();
        }

        private static void AutosaveTimer_Tick(object sender, EventArgs e)
        {
            // Returns when no project is open; an open but unmodified project is not saved either.
            if (SynevanProject.Current == null)
            {
                return;
            }

            if (SynevanProject.Current.IsModified)
            {
                try
                {
                    // Save errors are swallowed, so a failed autosave leaves the UI untouched and
                    // is retried on the next tick if the project is still modified.
                    SynevanProject.Current.SaveProject(SynevanAppContext.Current.AutoSaveFilename, false, false, true, SynevanAppContext.Current.WritePresentationStates);
                }
                catch
                {

                }
            }
        }


        private static Dictionary<string, string> ReadVideosFromSampleRepository(ISampleRepository repository)
        {
            // Maps each video title to a watch URL built from its id; a repeated title keeps the
            // last video's URL.
            var titleUrlMap = new Dictionary<string, string>();
            foreach (var video in repository.Info.Videos)
            {
                titleUrlMap[video.Title] = "https://www.youtube.com/watch?v=" + video.YoutubeId;
            }

            return titleUrlMap;
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            var firstArg = e.Args.FirstOrDefault();

            try
            {
                // Log lines go both to log.txt in the app data folder and to the tracer singleton.
                Boot.Logger = new MultiLogger(new FileLogger(FileIO.MakeAppDataFile("log.txt")), G2Tracer.Singleton);

                once = new OneInstanceApp(appId, new FHandler());
                // When TryStart fails, the method returns before base.OnStartup, so Startup never
                // fires and no window is created.
                if (! once.TryStart(e.Args)) return;

                // The license store is keyed by company, product and the "identity" app setting.
                // Downloaders come from CreateDownloader, and the id string joins product code,
                // product version and file version with underscores.
                Boot.License  = new LicenseService(Current.Dispatcher, new SimpleStore(AppInfo.CompanyName, AppInfo.ProductName ?? "", System.Configuration.ConfigurationManager.AppSettings["identity"]), CreateDownloader, $"{AppInfo.ProductCode}_{AppInfo.ProductVersion}_{AppInfo.FileVersion}", Boot.Logger);
                Boot.FileMenu = new FileMenuService();

                // Must follow Boot.Logger, which a newly created SampleRepository receives.
                InitSampleRespository();
                // Calling base class startup
                base.OnStartup(e);
            }
            catch (Exception ex)
            {
                // Any startup failure is written to error.txt, logged, flushed and followed by a
                // shutdown.
                HandleException(ex);
                Boot.Logger.Error(ex);
                Boot.Logger.Flush();

                Application.Current.Shutdown();
            }
        }

        private static IDownloader CreateDownloader()
        {
            // Builds a new client from the product details on each call.
            return new SynevanWebClient(AppInfo.ProductCode, AppInfo.ProductVersion, AppInfo.FileVersion, AppInfo.CompanyName, null);
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // Releases the single-instance hold before the base exit logic runs.
            once?.Dispose();

            base.OnExit(e);
        }
    }
}
