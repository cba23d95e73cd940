using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Synevan.Analysis;
using Synevan.Data;
using Synevan.Shared;

namespace WelviRel.GUI
{
    /// <summary>
    /// Shows what an analysis run (or a batch) reports: its progress, its message lines and its
    /// general and solver logs, from an AnalysisProgressState. While a run goes on it follows the
    /// run's recorder; OK closes it once the run has ended.
    /// </summary>
    public class ProgressDialog : Window
    {
        private readonly AnalysisProgressState state;
        private readonly ProgressBar bar = new ProgressBar { Height = 18, Maximum = 1, Margin = new Thickness(10, 4, 10, 4) };
        private readonly TextBlock stage = new TextBlock { Margin = new Thickness(10, 10, 10, 0) };
        private readonly ListBox messages = new ListBox();
        private readonly TextBox log = new TextBox { IsReadOnly = true, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        private readonly TextBox solver = new TextBox { IsReadOnly = true, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        private readonly Button ok = new Button { Content = "OK", MinWidth = 75, Margin = new Thickness(10), HorizontalAlignment = HorizontalAlignment.Right };
        private AnalysisProgressRecorder progress;

        public ProgressDialog(EProgressType type, AnalysisProgressState state)
        {
            this.state = state;
            Title = type == EProgressType.BatchCompute ? "Batch run" : "Analysis";
            Width = 640;
            Height = 480;
            WindowStartupLocation = WindowStartupLocation.Manual;
            ShowInTaskbar = false;

            messages.ItemTemplate = new DataTemplate { VisualTree = MessageRow() };
            var pages = new TabControl { Margin = new Thickness(10, 4, 10, 0) };
            pages.Items.Add(new TabItem { Header = "Messages", Content = messages });
            pages.Items.Add(new TabItem { Header = "Log", Content = log });
            pages.Items.Add(new TabItem { Header = "Solver", Content = solver });
            ok.Click += (s, e) => Close();

            var top = new StackPanel();
            top.Children.Add(stage);
            top.Children.Add(bar);
            var dock = new DockPanel();
            DockPanel.SetDock(top, Dock.Top);
            DockPanel.SetDock(ok, Dock.Bottom);
            dock.Children.Add(top);
            dock.Children.Add(ok);
            dock.Children.Add(pages);
            Content = dock;
            Refresh();
        }

        /// <summary>The last stage name the run reported.</summary>
        public string LastStageName => progress?.LastStageName;

        /// <summary>
        /// Follows a running analysis: shows each change its recorder reports; OK stays disabled
        /// until Finished.
        /// </summary>
        public void Follow(AnalysisProgressRecorder recorder)
        {
            progress = recorder;
            ok.IsEnabled = false;
            recorder.Changed += (s, e) => Dispatcher.BeginInvoke(new Action(Refresh));
        }

        /// <summary>The run has ended: the final state is shown and OK enabled.</summary>
        public void Finished()
        {
            Refresh();
            ok.IsEnabled = true;
        }

        /// <summary>Places the dialog with its top centre at the given screen point.</summary>
        public void CalculatePosition(Point position)
        {
            Left = position.X - Width / 2;
            Top = position.Y;
        }

        /// <summary>The image of a message icon: the system's icon of that severity; null for none.</summary>
        public static ImageSource GetImage(EProgressIcon? icon)
        {
            if (!icon.HasValue)
                return null;
            switch (icon.Value)
            {
                case EProgressIcon.Warning:
                case EProgressIcon.Exclam: return CustomMessageBox.WarningImage;
                case EProgressIcon.Verbose:
                case EProgressIcon.Information: return CustomMessageBox.InfoImage;
                default: return CustomMessageBox.ErrorImage;
            }
        }

        private void Refresh()
        {
            if (progress != null)
            {
                stage.Text = progress.LastStageName;
                bar.Value = progress.TotalProgress;
            }
            log.Text = state.LastProgressLog;
            solver.Text = state.LastProgressSolver;
            var lines = state.LastProgressMessages?.ToList();
            if (lines == null)
                return;
            foreach (var line in lines.Where(l => l.Icon == null))
                line.Icon = GetImage(line.ImageType);
            messages.ItemsSource = lines;
        }

        /// <summary>A message row: its icon and its text.</summary>
        private static FrameworkElementFactory MessageRow()
        {
            var row = new FrameworkElementFactory(typeof(StackPanel));
            row.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            var image = new FrameworkElementFactory(typeof(System.Windows.Controls.Image));
            image.SetBinding(System.Windows.Controls.Image.SourceProperty, new System.Windows.Data.Binding("Icon"));
            image.SetValue(WidthProperty, 16.0);
            image.SetValue(MarginProperty, new Thickness(0, 0, 4, 0));
            var text = new FrameworkElementFactory(typeof(TextBlock));
            text.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding("Message"));
            row.AppendChild(image);
            row.AppendChild(text);
            return row;
        }
    }
}
