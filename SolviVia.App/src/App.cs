namespace SolviVia.App {

	using System;
	using System.Diagnostics;
	using System.Reflection;
	using System.Windows;
	using Synevan.Shared;
	using SolviVia.GUI;
	using SolviVia.Model.Interfaces;

	/// <summary>
	/// The desktop program: builds the DI container, boots it, applies the theme and shows the
	/// main window with the project file named on the command line.
	/// </summary>
	public class App : Application, IG3App {

		private readonly G3Container _container;
		private bool _ready;

		[STAThread]
		public static void Main(string[] args) {
			var app = new App();
			app.Start(args.Length > 0 ? args[0] : null);
			app.Run();
		}

		public App() {
			// The property grid's editor templates, read by PropertyGridRegister at boot.
			Resources.MergedDictionaries.Add(new SolviVia.GUI.Views.PropertyGridEditors());
			_container = new G3Container();
			_container.Register<IG3App>(() => this);
		}

		private void Start(string startupFile) {
			_container.Boot();
			ThemeSetup.Start();

			var window = GuiFactory.CreateMainWindow(startupFile);
			window.OnReady += (s, a) => {
				_ready = true;
				// the welcome window (File -> Welcome) shows at start while its "Show at start" box is on
				if (Resolve<SolviVia.Common.Interfaces.ISettingService>().Get<bool>("ShowWelcome"))
					Dispatcher.BeginInvoke(new Action(SolviVia.GUI.Views.G3Welcome.Show));
			};
			window.Show();
		}

		public T Resolve<T>(object key = null) {
			return key == null ? _container.Resolve<T>() : _container.Resolve<T>(key);
		}

		public void DestroyObject(object obj) {
			_container.RemoveChild(obj);
		}

		public IServiceLocator Locator => _container;

		public bool Ready => _ready;

		public void Restart() {
			Process.Start(Assembly.GetEntryAssembly().Location);
			Shutdown();
		}
	}
}
