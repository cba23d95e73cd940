using System;

namespace WelviRel
{
    /// <summary>
    /// The start App.xaml would generate: the application with its Startup and Exit handlers.
    /// </summary>
    public partial class App
    {
        [STAThread]
        public static void Main()
        {
            var app = new App();
            app.Startup += Application_Startup;
            app.Exit += Application_Exit;
            app.Run();
        }
    }
}
