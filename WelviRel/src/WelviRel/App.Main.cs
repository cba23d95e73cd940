using System;

namespace WelviRel
{
    /// <summary>
    /// The start App.xaml would generate: the application with its resources (the App
    /// constructor subscribes its Startup and Exit handlers).
    /// </summary>
    public partial class App
    {
        [STAThread]
        public static void Main()
        {
            var app = new App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
