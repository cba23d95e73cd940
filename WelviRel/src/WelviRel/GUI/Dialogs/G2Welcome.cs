using System.Linq;
using System.Windows.Media;
using Synevan.App;
using Synevan.Shared.Controls;

namespace WelviRel.GUI
{
    /// <summary>
    /// The welcome window shown at start: the framework's welcome window over the file menu
    /// (Boot.FileMenu), the examples and the program's recent files and settings
    /// </summary>
    public class G2Welcome : IWelcomeArgs
    {
        public bool ShowWelcome
        {
            get => Properties.Settings.Default.ShowWelcome;
            set
            {
                Properties.Settings.Default.ShowWelcome = value;
                Properties.Settings.Default.Save();
            }
        }

        public string[] RecentFiles => Properties.Settings.Default.RecentFiles?.ToArray() ?? new string[0];

        public string Description => SynevanAppContext.AppDisplayName;

        public string Title => SynevanAppContext.AppDisplayName;

        public ImageSource FileIcon => SynevanAppContext.Current.IconImage;

        public double InitialAspectScaleFactor => 1.0;

        public static void Show()
        {
            new Welcome(Boot.FileMenu, Boot.Logger, Boot.SampleRepository, new G2Welcome()).Show();
        }
    }
}
