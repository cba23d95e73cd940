using System.IO;
using System.Windows;
using System.Windows.Controls;
using Synevan.App;
using Synevan.GUI;

namespace WelviRel.GUI
{
    /// <summary>
    /// The welcome window shown at start: the example projects to open, and whether to show it
    /// again at the next start
    /// </summary>
    public class G2Welcome : Window
    {
        private G2Welcome()
        {
            Title = SynevanAppContext.AppDisplayName;
            Width = 420;
            Height = 360;
            var fields = DialogLayout.Fields(this, false);
            var examples = new ListBox { Height = 200 };
            foreach (var example in SynevanAppContext.Current.ProjectExamples ?? new System.Collections.Generic.List<string>())
                examples.Items.Add(new ListBoxItem { Content = Path.GetFileNameWithoutExtension(example), Tag = example });
            examples.MouseDoubleClick += (s, e) =>
            {
                if (examples.SelectedItem is ListBoxItem item)
                {
                    Close();
                    FileRibbonMenu.Instance.OpenFile((string)item.Tag);
                }
            };
            fields.Children.Add(examples);
            var again = new CheckBox { Content = "Show at start", IsChecked = Properties.Settings.Default.ShowWelcome, Margin = new Thickness(0, 8, 0, 0) };
            again.Click += (s, e) =>
            {
                Properties.Settings.Default.ShowWelcome = again.IsChecked == true;
                Properties.Settings.Default.Save();
            };
            fields.Children.Add(again);
        }

        public new static void Show()
        {
            ((Window)new G2Welcome()).Show();
        }
    }
}
