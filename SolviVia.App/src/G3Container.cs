/*
 * Configures the application's root service locator: the constructor registers one factory
 * delegate per service type, Boot resolves a few of them to set language, culture and the UI
 * pipeline, and CreateChild builds a locator for one stage. Factories call Resolve on this same
 * container, so the Resolve calls inside a factory run when that factory runs, not when it is
 * registered. Many interface registrations just resolve a concrete registration, so the interface
 * and the concrete type come from one factory. Boot depends on the settings, localizer, presenter
 * and controller factories registered in the constructor.
 */
namespace SolviVia.App {

	using System;
	using Synevan.Shared;
	using Synevan.Shared.Trace;
	using SolviVia.Analysis;
	using SolviVia.Analysis.Services;
	using SolviVia.Common.Interfaces;
	using SolviVia.Common.Utils;
	using SolviVia.Data;
	using SolviVia.Drawing.Common;
	using SolviVia.Drawing.Controllers;
	using SolviVia.Drawing.Controls;
	using SolviVia.Drawing.Results;
	using SolviVia.Drawing.Tools;
	using SolviVia.Drawing.Utils;
	using SolviVia.GUI;
	using SolviVia.GUI.Controllers;
	using SolviVia.GUI.Services;
	using SolviVia.GUI.ViewModels;
	using SolviVia.GUI.Views;
	using SolviVia.Localize;
	using SolviVia.Meshing.MeshGems;
	using SolviVia.Model;
	using SolviVia.Model.Interfaces;
	using AppContext = SolviVia.Drawing.Common.AppContext;

	/// <summary>
	/// This class contains configuration code for the DI container.
	/// </summary>
	class G3Container : SimpleServiceLocator {

		/// <summary>
		/// The base receives null here, while CreateChild passes this instance to each
		/// StageContainer it builds; the constructor body only registers factories and creates no
		/// service itself.
		/// </summary>
		public G3Container() : base(null) {

			//-------------------------------------------
			// DI definition section.
			//-------------------------------------------

			// Core
			this.Register<IServiceLocator>(() => this);

			this.Register<G3Localizer>(() => {
                return new G3Localizer();
            });

			// Resolving ILocalizer goes through the G3Localizer factory instead of building its
			// own, so whatever lifetime the base applies to G3Localizer also applies here.
			this.Register<ILocalizer>(() => {
				return this.Resolve<G3Localizer>();
			});

			this.Register<MainWindowViewModel>(() => {
				return new MainWindowViewModel(
					this.Resolve<IProjectManager>(),
					this.Resolve<RibbonMenuViewModel>());
			});

			this.Register<DocumentControlViewModel>(() => {
				return new DocumentControlViewModel(
					this.Resolve<IServiceLocator>());
			});

			this.Register<DocumentOutlineViewModel>(() => {
                return new DocumentOutlineViewModel();
            });

			this.Register<RibbonControlViewModel>(() => {
                return new RibbonControlViewModel(
					this.Resolve<IServiceLocator>());
            });

			this.Register<RibbonTabGeometryViewModel>(() => {
                return new RibbonTabGeometryViewModel(
					this.Resolve<IServiceLocator>());
            });

			this.Register<IMessenger>(() => {
                return new Messenger();
            });

			this.Register<RibbonTabMaterialViewModel>(() => {
				return new RibbonTabMaterialViewModel(
					this.Resolve<IServiceLocator>());
			});

			this.Register<RecentFileService>(() => {
                return new RecentFileService();
            });

			// SampleRepository and FileImportService are registered further down; that order is
			// harmless because these Resolve calls only run when this factory is invoked.
			this.Register<RibbonMenuViewModel>(() => {
                return new RibbonMenuViewModel(
					this.Resolve<ITracer>(),
					this.Resolve<ISettingService>(),
					this.Resolve<IProjectManager>(),
					this.Resolve<RecentFileService>(),
					this.Resolve<SampleRepository>(),
					this.Resolve<FileImportService>());
			});

			// Menu commands are served by the ribbon menu view model, so consumers of
			// IMenuCommands get an object built by the factory above.
			this.Register<IMenuCommands>(() => {
                return this.Resolve<RibbonMenuViewModel>();
            });

			this.Register<FileImportService>(() => {
				return new FileImportService(
					this.Resolve<IServiceLocator>());
			});

			this.Register<StageManagerViewModel>(() => {
                return new StageManagerViewModel(
					this.Resolve<IServiceLocator>());
            });

			this.Register<ISettingService>(() => {
                return new SettingService();
            });

			this.Register<RibbonTabFeatureViewModel>(() => {
				return new RibbonTabFeatureViewModel(
					this.Resolve<IProjectManager>(),
					this.Resolve<IServiceLocator>(),
					this.Resolve<AppContext>());
			});

			this.Register<RibbonTabResultViewModel>(() => {
				return new RibbonTabResultViewModel(
					this.Resolve<IProjectManager>(),
					this.Resolve<IServiceLocator>());
			});

			this.Register<IProjectManager>(() => {
				return new ProjectManager(
					this.Resolve<IServiceLocator>());
			});

			this.Register<IProjectSerializer>(() => {
				return new ProjectXmlSerializer(
					this.Resolve<IServiceLocator>());
			});

			this.Register<ProgressDialogViewModel>(() => {
				return new ProgressDialogViewModel(
					this.Resolve<IAnalysisDataService>(),
					this.Resolve<ILogger>(),
					this.Resolve<ITracer>());
			});

			// Passing this cast directly gives the same object the IServiceLocator registration
			// returns, without a lookup.
			this.Register<CoordinateEntryViewModel>(() => {
				return new CoordinateEntryViewModel(
					(IServiceLocator)this,
					this.Resolve<IProjectManager>());
			});

			// Interactive input is handled by the coordinate entry view model, resolved through
			// its own factory.
			this.Register<IInteractiveController>(() => {
				return this.Resolve<CoordinateEntryViewModel>();
			});

			this.Register<StatusBarViewModel>(() => {
				return new StatusBarViewModel(
					this.Resolve<IServiceLocator>());
			});

			// Registered before ResourceProvider itself; the lookup only happens when this factory
			// runs, and PropertyGridRegister below asks for the concrete type.
			this.Register<IResourceProvider>(() =>  {
				return this.Resolve<ResourceProvider>();
			});

			this.Register<ResourceProvider>(() =>  {
                return new ResourceProvider();
            });

			this.Register<PropertyGridRegister>(() => {
				return new PropertyGridRegister(
					this.Resolve<ResourceProvider>());
			});

			// The launcher takes the concrete AnalysisDataService, while ProgressDialogViewModel
			// takes IAnalysisDataService; both end in the AnalysisDataService factory, through the
			// alias registered further down.
			this.Register<AnalysisProcessLauncher>(() =>  {
				return new AnalysisProcessLauncher(
					this.Resolve<ISettingService>(),
					this.Resolve<IMeshGemsLicense>(),
					this.Resolve<AnalysisDataService>(),
					this.Resolve<IDialogSystem>());
			});

			// Project queries are answered by the project manager, so IProjectQuery and
			// IProjectManager share one factory.
			this.Register<IProjectQuery>(() =>  {
				return this.Resolve<IProjectManager>();
			});

			this.Register<AnalysisDataService>(() =>  {
				return new AnalysisDataService(
					this.Resolve<IProjectManager>(),
					this.Resolve<IProjectSerializer>(),
					this.Resolve<IAnalysisPlotService>(),
					this.Resolve<ITracer>());
			});

			this.Register<IAnalysisDataService>(() =>  {
                return this.Resolve<AnalysisDataService>();
            });

			// The plot service contract is fulfilled by AnalysisPlotController;
			// AnalysisDataService gets it through this interface.
			this.Register<IAnalysisPlotService>(() =>  {
				return this.Resolve<AnalysisPlotController>();
			});

			this.Register<AnalysisPlotController>(() =>  {
                return new AnalysisPlotController();
            });

			// ILogger, ITracer and Tracer all resolve G3Tracer, whose factory needs AppContext, so
			// resolving any logger first builds an AppContext.
			this.Register<ILogger>(() => {
				return this.Resolve<G3Tracer>();
			});
			
			this.Register<IUi>(() => {
                return new Ui();
            });

			// AppContext needs only the locator and a G3AppInfo created anew each time this
			// factory runs, which keeps the logger chain free of further service dependencies.
			this.Register<AppContext>(() => {
				return new AppContext(
					this.Resolve<IServiceLocator>(),
					new G3AppInfo());
			});

			this.Register<IAppContext>(() => {
				return this.Resolve<AppContext>();
			});

			this.Register<IContextMenuController>(() => {
				return this.Resolve<ContextMenuController>();
			});

			this.Register<ContextMenuController>(() => {
				return new ContextMenuController(
					this.Resolve<IServiceLocator>());
			});

			this.Register<PropertyManagerViewModel>(() => {
				return new PropertyManagerViewModel(
					this.Resolve<IServiceLocator>());
			});

			this.Register<Synevan.Data.Materials.IMaterialProvider>(() => {
				return new MaterialProvider(
					this.Resolve<IProjectManager>());
			});

			this.Register<InlineToolbarWindowController>(() => {
				return new InlineToolbarWindowController(
					this.Resolve<IServiceLocator>());
			});

			// Resolving Viewer3D runs the chain Viewer3D, ILogger, G3Tracer, AppContext, and
			// almost all drawing controllers below start from this viewer.
			this.Register<Viewer3D>(() =>  {
				return new Viewer3D(
					this.Resolve<ILogger>());
			});

			// The view and the interactive context are read from whatever Viewer3D instance
			// Resolve returns at the time this factory runs.
			this.Register<VelreNex.OCV3d_View>(() =>  {
                return this.Resolve<Viewer3D>().View;
            });

			this.Register<VelreNex.OCAIS_InteractiveContext>(() =>  {
                return this.Resolve<Viewer3D>().Context;
            });

			this.Register<Viewer3DPresenter>(() =>  {
				return new Viewer3DPresenter(
					this.Resolve<IServiceLocator>());
			});

			this.Register<KeyboardController>(() =>  {
				return new KeyboardController(
					this.Resolve<IServiceLocator>(),
					this.Resolve<IProjectManager>());
			});

			// FeatureRenderer depends on both VisualShapeRender and LocalCoordinateRender, and
			// LocalCoordinateRender itself resolves VisualShapeRender, so resolving this renderer
			// pulls in the whole shape rendering chain.
			this.Register<FeatureRenderer>(() =>  {
				return new FeatureRenderer(
					this.Resolve<Viewer3D>(),
					this.Resolve<VisualShapeRender>(),
					this.Resolve<LocalCoordinateRender>(),
					this.Resolve<AppContext>());
			});

			this.Register<WorkPlaneController>(() =>  {
				return new WorkPlaneController(
					this.Resolve<AppContext>(),
					this.Resolve<Viewer3D>());
			});

			this.Register<LocalCoordinateRender>(() =>  {
				return new LocalCoordinateRender(
					this.Resolve<AppContext>(),
					this.Resolve<Viewer3D>(),
					this.Resolve<VisualShapeRender>());
			});

			// VisualShapeRender is the base of the rendering graph; its DashLineFixer dependency
			// in turn resolves Viewer3D.
			this.Register<VisualShapeRender>(() =>  {
				return new VisualShapeRender(
					this.Resolve<Viewer3D>(),
					this.Resolve<AppContext>(),
					this.Resolve<DashLineFixer>());
			});

			// Resolving SelectionController builds FeatureRenderer, ElementPicker, AppContext, the
			// messenger and the tracer, so it is one of the heaviest factories here.
			this.Register<SelectionController>(() =>  {
				return new SelectionController(
					this.Resolve<VisualShapeRender>(),
					this.Resolve<FeatureRenderer>(),
					this.Resolve<ElementPicker>(),
					this.Resolve<AppContext>(),
					this.Resolve<IMessenger>(),
					this.Resolve<ITracer>(),
					this.Resolve<IServiceLocator>());
			});

			this.Register<ElementPicker>(() =>  {
				return new ElementPicker(
					this.Resolve<AppContext>(),
					this.Resolve<VisualShapeRender>(),
					this.Resolve<Viewer3D>(),
					this.Resolve<ILogger>());
			});

			this.Register<PanController>(() =>  {
				return new PanController(
					this.Resolve<Viewer3D>(),
					this.Resolve<CameraController>());
			});

			this.Register<CursorController>(() =>  {
				return new CursorController(
					this.Resolve<AppContext>(),
					this.Resolve<Viewer3D>(),
					this.Resolve<DashLineFixer>(),
					this.Resolve<ILogger>());
			});

			this.Register<HilightController>(() =>  {
				return new HilightController(
					this.Resolve<ElementPicker>(),
					this.Resolve<VisualShapeRender>());
			});

			this.Register<VtkResultViewer>(() =>  {
				return new VtkResultViewer(
					this.Resolve<IServiceLocator>());
			});

			this.Register<StageModelRender>(() =>  {
				return new StageModelRender(
					this.Resolve<VisualShapeRender>(),
					this.Resolve<FeatureRenderer>());
			});

			this.Register<Partitioner>(() =>  {

				// Partitioner is built with its parameterless constructor and the tracer is set by
				// the initializer, so Tracer is assigned before the object leaves the factory.
				return new Partitioner {
						Tracer = this.Resolve<ITracer>()
					};
			});

			this.Register<CameraController>(() =>  {
				return new CameraController(
					this.Resolve<IServiceLocator>());
			});

			this.Register<MeshDebugger>(() =>  {
				return new MeshDebugger();
			});

			this.Register<G3Tracer>(() =>  {
				return new G3Tracer(
					this.Resolve<AppContext>());
			});

			this.Register<ITracer>(() =>  {
				return this.Resolve<G3Tracer>();
			});

			this.Register<Tracer>(() =>  {
                return this.Resolve<G3Tracer>();
            });

			this.Register<IDialogSystem>(() =>  {
				return new DialogSystem();
			});

			this.Register<InputLogic>(() =>  {
                return new InputLogic(
					this.Resolve<IServiceLocator>());
            });

			this.Register<ViewHostViewModel>(() => {
                return new ViewHostViewModel(
					this.Resolve<IServiceLocator>());
            });

			this.Register<Cleaner>(() => {
				return new Cleaner(
					this.Resolve<IServiceLocator>());
			});

			// The license object reads the setting service, and AnalysisProcessLauncher is the
			// consumer registered above.
			this.Register<IMeshGemsLicense>(() => {
				return new MeshGemsLicense(
					this.Resolve<ISettingService>());
			});

			this.Register<Synevan.Data.Parameters.IParameterDialogFactory>(() => {
				return new ParameterDialogFactory();
			});

			this.Register<DashLineFixer>(() => {
                return new DashLineFixer(
					this.Resolve<Viewer3D>());
            });

			this.Register<TrihedronWindowViewModel>(() => {
                return new TrihedronWindowViewModel();
            });

			this.Register<ITrihedronController>(() => {
                return this.Resolve<TrihedronWindowViewModel>();
            });

			// Zooming works through the viewer, the visual shape renderer and the camera
			// controller, which itself takes the whole locator.
			this.Register<ZoomController>(() => {
                return new ZoomController(
					this.Resolve<Viewer3D>(),
					this.Resolve<VisualShapeRender>(),
					this.Resolve<CameraController>());
            });

			this.Register<ITextRender>(() => {
                return new WpfTextRender();
            });

			this.Register<IScalarRender>(() => {
                return new ScalarBarRender();
            });

			this.Register<UiOrchestration>(() => {
				return new UiOrchestration(
					this.Resolve<IServiceLocator>());
			});

			// The second argument is a static member of SampleRepository passed as given;
			// ISampleRepository below routes to this same factory.
			this.Register<SampleRepository>(() => {
                return new SampleRepository(
					this.Resolve<ILogger>(), SampleRepository.G3VideoFeed);
            });

			this.Register<ISampleRepository>(() => {
                return this.Resolve<SampleRepository>();
            });

			this.Register<RenderHelper>(() => {
                return new RenderHelper(
					this.Resolve<VisualShapeRender>(),
					this.Resolve<FeatureRenderer>(),
					this.Resolve<LocalCoordinateRender>());
            });

			// RemoteGUI takes eleven services, including SelectionController and ZoomController,
			// so resolving it builds most of the GUI and rendering graph.
			this.Register<SolviVia.RemoteAPI.IRemoteGUI>(() => {
				return new RemoteGUI(
					this.Resolve<RibbonControlViewModel>(),
					this.Resolve<RibbonTabMaterialViewModel>(),
					this.Resolve<DocumentControlViewModel>(),
					this.Resolve<Viewer3D>(),
					this.Resolve<StageManagerViewModel>(),
					this.Resolve<IProjectManager>(),
					this.Resolve<IAnalysisDataService>(),
					this.Resolve<SelectionController>(),
					this.Resolve<ResultSettingsDataContext>(),
					this.Resolve<ZoomController>(),
					this.Resolve<IServiceLocator>());
            });
			
			// The remote service is layered on IRemoteGUI, so resolving it first runs the
			// RemoteGUI factory above.
			this.Register<SolviVia.RemoteAPI.Contracts.IRemoteService>(() => {
				return new RemoteService(
					this.Resolve<SolviVia.RemoteAPI.IRemoteGUI>(),
					this.Resolve<IServiceLocator>());
			});

			this.Register<IDomainQuery>(() => {
				return new DomainQuery(
					this.Resolve<IServiceLocator>());
			});

			this.Register<ResultClipControlViewModel>(() => {
				return new ResultClipControlViewModel(
					this.Resolve<IServiceLocator>());
			});

			this.Register<ResultSettingsDataContext>(() => {
				return new ResultSettingsDataContext(
					this.Resolve<IServiceLocator>());
			});

			this.Register<CustomizeObject>(() => {
				return new CustomizeObject();
			});

			// The service gets the dispatcher of System.Windows.Application.Current, so this
			// factory throws if no WPF application exists when it runs; a null product name
			// becomes an empty string, the identity comes from app settings, the web client is
			// created through a delegate, and product code, version and file version are joined
			// with underscores, so A, B and C give "A_B_C".
			this.Register<Synevan.Licensing.ILicenseService>(() => { 
				return new Synevan.Licensing.LicenseService(
					System.Windows.Application.Current.Dispatcher,
					new Synevan.Licensing.SimpleStore(Synevan.AppInfo.CompanyName, Synevan.AppInfo.ProductName ?? "", System.Configuration.ConfigurationManager.AppSettings["identity"]),
					() => new Synevan.Licensing.SynevanWebClient(Synevan.AppInfo.ProductCode, Synevan.AppInfo.ProductVersion, Synevan.AppInfo.FileVersion, Synevan.AppInfo.CompanyName, null), Synevan.AppInfo.ProductCode + "_" + Synevan.AppInfo.ProductVersion + "_" + Synevan.AppInfo.FileVersion, this.Resolve<ILogger>());
			});
		}

		/// <summary>
		/// Applies the language settings and initializes the core UI services.
		/// </summary>
		public void Boot() {

			// The application name is set before Boot resolves any service.
			Synevan.FileIO.AppName = "SolviVia";

			// A missing language or "en-US" is rewritten to "en"; a stored "de" stays as it is, so
			// the culture set below is "de".
			var language = this.Resolve<ISettingService>().Get<string>("language");
			if ((language == null) || (language == "en-US")) {
				this.Resolve<ISettingService>().Set("language", "en");
			}

			// set localization
			CultureHelper.EnforceCulture(this.Resolve<ISettingService>().Get<string>("language"));
			// The default localizer is assigned after the culture is enforced, from the ILocalizer
			// registration, which resolves G3Localizer.
			Localizer.Default = this.Resolve<ILocalizer>();

			// so that the ui singleton is instantiated
			SolviVia.Common.Utils.Ui.Instance = new Ui();
			// register the property grid's type descriptors and editors
			this.Resolve<PropertyGridRegister>().Register();
			// initialize view presenter
			this.Resolve<Viewer3DPresenter>();

			// initialize UI orchestration
			this.Resolve<KeyboardController>();
			// These results are discarded; the calls exist so that the factories run and construct
			// the controllers and the UI orchestration during startup.
			this.Resolve<LocalCoordinateRender>();
			this.Resolve<UiOrchestration>();
		}

		/// <summary>
		/// Provides creation of a child container for the specified stage context.
		/// </summary>
		/// <param name="child">An SolviVia.Model.Stage instance.</param>
		/// <returns>An child IServiceLocator instance.</returns>
		protected override IServiceLocator CreateChild(object child) {
			// Only a Stage is accepted as the child context, and this check runs before the cast
			// below.
			Synevan.Shared.Utilities.Asserter.OfType<SolviVia.Model.Stage>(child);
			// The child locator receives this container and the stage it serves.
			return new SolviVia.App.StageContainer(this, (SolviVia.Model.Stage)child);
		}
	}
}
