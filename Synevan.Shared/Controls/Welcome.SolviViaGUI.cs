using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Synevan.Shared.Controls
{
    /// <summary>
    /// What the welcome window shows: its title and text, the recent files, the file icon, its
    /// size (a share of the screen) and whether it is shown at start.
    /// </summary>
    public interface IWelcomeArgs
    {
        bool ShowWelcome { get; set; }
        string[] RecentFiles { get; }
        string Description { get; }
        string Title { get; }
        ImageSource FileIcon { get; }
        double InitialAspectScaleFactor { get; }
    }

    /// <summary>
    /// What the welcome window's buttons do.
    /// </summary>
    public interface IWelcomeActions
    {
        void NewProject();
        void OpenExample(string file);
        bool OpenProject();
        void OpenRecentFile(string file);
    }

    /// <summary>
    /// The welcome window: new project, open project, a recent file or a sample; each closes the
    /// window. The check box says whether it is shown at start.
    /// </summary>
    public class Welcome : Window
    {
        private readonly IWelcomeActions _actions;
        private readonly ILogger _logger;

        public Welcome(IWelcomeActions actions, ILogger logger, ISampleRepository samples, IWelcomeArgs args)
        {
            _actions = actions;
            _logger = logger;
            Title = args.Title;
            Width = SystemParameters.PrimaryScreenWidth * args.InitialAspectScaleFactor / 2;
            Height = SystemParameters.PrimaryScreenHeight * args.InitialAspectScaleFactor / 2;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            var panel = new StackPanel { Margin = new Thickness(10) };
            panel.Children.Add(new TextBlock { Text = args.Description, TextWrapping = TextWrapping.Wrap });
            panel.Children.Add(MakeButton("New project", () => _actions.NewProject()));
            panel.Children.Add(MakeButton("Open project", () => _actions.OpenProject()));
            foreach (var file in args.RecentFiles)
                panel.Children.Add(MakeButton(file, () => _actions.OpenRecentFile(file), args.FileIcon));
            var sampleList = new StackPanel();
            panel.Children.Add(sampleList);
            var show = new CheckBox { Content = "Show at start", IsChecked = args.ShowWelcome };
            show.Click += (s, a) => args.ShowWelcome = show.IsChecked == true;
            panel.Children.Add(show);
            Content = new ScrollViewer { Content = panel };

            Loaded += async (s, a) =>
            {
                try
                {
                    foreach (var sample in await samples.AsyncSamples)
                        sampleList.Children.Add(MakeButton(sample.Name, () => _actions.OpenExample(sample.Path), args.FileIcon));
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                }
            };
        }

        private Button MakeButton(string text, Action action, ImageSource icon = null)
        {
            var content = new StackPanel { Orientation = Orientation.Horizontal };
            if (icon != null)
                content.Children.Add(new Image { Source = icon, Width = 16, Height = 16 });
            content.Children.Add(new TextBlock { Text = text });
            var button = new Button { Content = content, HorizontalContentAlignment = HorizontalAlignment.Left };
            button.Click += (s, a) =>
            {
                Close();
                action();
            };
            return button;
        }
    }
}
