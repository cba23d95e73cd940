/*
 * Entry point that wires up services and then runs an analysis. It either runs once from a project
 * file named on the command line or, when the pipe switch is set, runs as a client of an analysis
 * data service over a named pipe. Main initializes libraries, creates the ServiceLocator, starts
 * HookerHandler and assigns G3Project's static services before it reads the remaining arguments.
 * In both modes the project bytes are deserialized and given to ProjectQuery, then the stream is
 * rewound and passed to AnalysisProcessor.Run together with the project. The pipe switch decides
 * whether the logger and data service are local or remote.
 */
using SolviVia.Cmd.AnalysisServiceClient;
using Telmeza.G3.Common;
using SolviVia.Data;
using SolviVia.Cmd;
using Synevan;
using Synevan.Shared.Utilities;
using Synevan.Shared;
using Synevan.Data;
using Stage = SolviVia.Model.Stage;
using System;
using System.IO;
using Synevan.Parameters;
using System.Reflection;
using SolviVia.App;
using Synevan.Common.Extensions;
using SolviVia.Model.Meshing;
using SolviVia.Common.Interfaces;
using SolviVia.Model.Interfaces;
using System.ServiceModel;

namespace SolviVia.Cmd {
    public class Program {
		/// <summary>
		/// Assigned at the start of Main and read by other classes, such as
		/// PlotDataWriter.Singleton, to resolve services.
		/// </summary>
		public static IServiceLocator _locator;

		static void Main(string[] args)
		{
            OccInitializer.Init();
            SynevanProperty.RegisterAssembly(Assembly.Load("SolviVia.Model"));
            _locator = new ServiceLocator();
            FileIO.AppName = "SolviVia";
            // HookerHandler.Start resolves services through the locator, so it can only run after
            // the locator has been created.
            HookerHandler.Start(_locator);
            var logger = _locator.Resolve<ILogger>();

            // G3Project takes these collaborators through static properties, so they must be set
            // before any project is loaded.
            G3Project.Mesher = _locator.Resolve<IStageMesher>();
            G3Project.ResourceProvider = _locator.Resolve<IResourceProvider>();
            G3Project.ProjectSerializer = _locator.Resolve<IProjectSerializer>();
            G3Project.DiscreteModelSerializer = _locator.Resolve<IDiscreteModelSerializer>();
            G3Project.ProjectQuery = _locator.Resolve<IProjectQuery>();

            var argBuilder = _locator.Resolve<ArgumentBuilder>();

            // The culture is set before any localized message can be printed.
            CultureHelper.EnforceCulture(argBuilder.Value("culture"));
            Synevan.Shared.Localizer.Default = _locator.Resolve<ILocalizer>();

            if (!argBuilder.IsSet("pipe"))
            {
                // When CmdGuide.Print returns true, Main returns without running an analysis.
                if (CmdGuide.Print(argBuilder)) return;

                var projectPathArg = argBuilder.Value("project");
                if (string.IsNullOrWhiteSpace(projectPathArg))
                {
                    Console.Error.WriteLine(Synevan.Shared.Localizer.Tr("Error: unspecified project input file"));
                    return;
                }

                if (!File.Exists(projectPathArg))
                {
                    Console.Error.WriteLine(Synevan.Shared.Localizer.Tr("Error: missing file {0}", projectPathArg));
                    return;
                }

                // Verbose output is switched on by the /verbose switch, before any run starts.
                if (argBuilder.IsSet("verbose")) 
                    _locator.Resolve<AnalysisProgressUpdator>().IsVerbose = true;
                
                try
                {
                    var analysiInputRequest = new AnalysisInputRequest
                    {
                        Stages = new Guid[] { },
                        ProjectBytes = File.ReadAllBytes(projectPathArg)
                    };

                    logger.Info("Loading project data");
                    // A copy of the input bytes is written as a temp file named project.g3x.
                    FileIO.WriteTempFile("project.g3x", analysiInputRequest.ProjectBytes);
                    var ms = new MemoryStream(analysiInputRequest.ProjectBytes);
                    var project = _locator.Resolve<IProjectSerializer>().Deserialize(ms);
                    // Deserializing moved the stream forward, and rewinding it lets Run read the
                    // same bytes from the start.
                    ms.Position = 0;
                    _locator.Resolve<ProjectQuery>()._project = project;
                    _locator.Resolve<AnalysisProcessor>().Run(project, ms);
                    ms.Close();
                }
                catch (Exception e)
                {
                    // Any failure during loading or the run is reported as one localized line with
                    // the exception type and message, without a stack trace.
                    Console.Error.WriteLine(Synevan.Shared.Localizer.Tr("Fatal error: {0}: {1}", e.GetType().Name, e.Message));
                    return;
                }

                return;
            }

            // Pipe mode: after registering as a client, the current input is run once right away.
            // A later run request fetches fresh input and runs it again, and a stop request marks
            // the processor complete.
            var analysisDataService = _locator.Resolve<IAnalysisDataService>();
            analysisDataService.RegisterClient();

            Action run = () => RunRequest(analysisDataService.GetInputData());
            AnalysisDataServiceCallback callback = _locator.Resolve<AnalysisDataServiceCallback>();
            callback.OnRunAnalysisRequest = (s, a) => { run(); };
            callback.OnStopRequest = (s, a) => { _locator.Resolve<AnalysisProcessor>().MarkComplete(); };
            run();
		}

		private static void RunRequest(AnalysisInputRequest request)
		{
            var ms = new MemoryStream(request.ProjectBytes);
            FileIO.WriteTempFile("project.g3x", request.ProjectBytes);
            var project = _locator.Resolve<IProjectSerializer>().Deserialize(ms);
            // Each pipe run resets the progress updater before the new run starts.
            _locator.Resolve<AnalysisProgressUpdator>().Reset();
            ms.Position = 0;
            _locator.Resolve<ProjectQuery>()._project = project;
			_locator.Resolve<AnalysisProcessor>().Run(project, ms);
            ms.Close();
        }
	}

    /// <summary>
    /// Each factory resolves its dependencies only when it runs, so a factory may use services
    /// registered further down.
    /// </summary>
    public class ServiceLocator : SimpleServiceLocator {

        public ServiceLocator() {
            // Evaluated at each resolve, reading the pipe switch from the parsed arguments.
            Func<bool> ispipe = () => base.Resolve<ArgumentBuilder>().IsSet("pipe");

            base.Register<IServiceLocator>(() => this);

            base.Register<AnalysisProcessor>(() => new AnalysisProcessor(
                base.Resolve<ILogger>(),
                base.Resolve<AnalysisProgressUpdator>(),
                base.Resolve<DiscreteModelSerializer>(),
                base.Resolve<ArgumentBuilder>(),
                base.Resolve<IProjectSerializer>(),
                base.Resolve<IAnalysisDataService>(),
                ispipe()
            ));

            base.Register<AnalysisProgressUpdator>(() => new AnalysisProgressUpdator(base.Resolve<ILogger>(), base.Resolve<IAnalysisDataService>(), base.Resolve<IProjectQuery>()));
            base.Register<IAnalysisProgress>(() => base.Resolve<AnalysisProgressUpdator>());

            base.Register<ILogger>(() =>
            {
                // Without a pipe, the logger is the local console/file logger. With a pipe, a
                // logger built on the data service is used.
                if (!ispipe())
                    return new LocalConsoleLogger(base.Resolve<ArgumentBuilder>()).As<ILogger>();

                ILogger logger = new ConsoleAndRemoteLogger(
                    base.Resolve<ArgumentBuilder>(),
                    base.Resolve<IAnalysisDataService>()
                );

                return logger;
            });

            base.Register<IAnalysisDataService>(() =>
            {
                if (!ispipe())
                    return new StuffAnalysisDataService(base.Resolve<ILogger>());

                // The callback is wrapped in an InstanceContext so the service can call back into
                // this process. The one-hour timeouts and the 1,000,000,000-byte message limit
                // allow long runs and large project byte arrays. The endpoint comes from the
                // pipe_address argument.
                var analysisDataService = new AnalysisDataServiceClient(
                    new InstanceContext(base.Resolve<AnalysisDataServiceCallback>()),
                    new System.ServiceModel.NetNamedPipeBinding() {
                        CloseTimeout = TimeSpan.FromHours(1.0),
                        OpenTimeout = TimeSpan.FromHours(1.0),
                        ReceiveTimeout = TimeSpan.FromHours(1.0),
                        SendTimeout = TimeSpan.FromHours(1.0),
                        MaxReceivedMessageSize = 1000000000
                    },
                    new System.ServiceModel.EndpointAddress(new Uri(base.Resolve<ArgumentBuilder>().Value("pipe_address")))
                );
                analysisDataService.RegisterClient();
                return analysisDataService;
            });

            base.Register<AnalysisDataServiceCallback>(() => new AnalysisDataServiceCallback());

            // Arguments are read from the full command line with "/" before each name and ":"
            // before each value, for example /log:run.txt.
            base.Register<ArgumentBuilder>(() => new ArgumentBuilder("/")
                .ArgSuffix(':')
                .SetDefaultArg("project")
                .Load(Environment.CommandLine)
            );

            base.Register<Model.Meshing.IStageMesher>(() => new SolviVia.Meshing.StageMesher(base.Resolve<IServiceLocator>()));
            base.Register<Common.Interfaces.IMeshGemsLicense>(() => new Meshing.MeshGems.MeshGemsLicense(null));

            // Interface registrations forward to the concrete registrations, so both names give
            // whatever the concrete factory returns.
            base.Register<IResourceProvider>(() => base.Resolve<ResourceProvider>());
            base.Register<ResourceProvider>(() => new ResourceProvider());
            base.Register<IProjectQuery>(() => base.Resolve<ProjectQuery>());
            base.Register<IProjectSerializer>(() => new ProjectXmlSerializer(base.Resolve<IServiceLocator>()));
            base.Register<DiscreteModelSerializer>(() => new DiscreteModelSerializer(base.Resolve<IAnalysisSession>(), base.Resolve<IProjectQuery>()));
            base.Register<ProjectQuery>(() => new ProjectQuery());
            base.Register<IDiscreteModelSerializer>(() => base.Resolve<DiscreteModelSerializer>());
            base.Register<Telmeza.G3.Common.IG3AnalysisProgress>(() => base.Resolve<AnalysisProgressUpdator>());
            base.Register<IAnalysisSession>(() => new AnalysisSession());
            base.Register<ILocalizer>(() => new SolviVia.Localize.G3Localizer());
        }

		protected override IServiceLocator CreateChild(object child)
		{
            // Child locators are only created for Stage objects. The type is asserted before the
            // cast, and the child keeps this locator as its parent.
            Asserter.OfType<Stage>(child);
            return new StageContainer(this, (Stage)child);
		}
	}
}
