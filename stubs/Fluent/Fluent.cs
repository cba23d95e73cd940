// Stand-in for the Fluent.Ribbon control library (not served here): the controls SolviVia.GUI
// names, each deriving from the nearest framework control, with only the members it calls.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Fluent
{
    public class RibbonWindow : Window
    {
    }

    [ContentProperty(nameof(Tabs))]
    public class Ribbon : Control
    {
        public ObservableCollection<RibbonTabItem> Tabs { get; } = new ObservableCollection<RibbonTabItem>();

        public ObservableCollection<QuickAccessMenuItem> QuickAccessItems { get; } = new ObservableCollection<QuickAccessMenuItem>();

        public UIElement Menu { get; set; }
    }

    [ContentProperty(nameof(Groups))]
    public class RibbonTabItem : Control
    {
        public ObservableCollection<RibbonGroupBox> Groups { get; } = new ObservableCollection<RibbonGroupBox>();

        public object Header { get; set; }

        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(RibbonTabItem));

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
    }

    public class RibbonGroupBox : HeaderedItemsControl
    {
    }

    public class ApplicationMenu : System.Windows.Controls.MenuItem
    {
    }

    public class MenuItem : System.Windows.Controls.MenuItem
    {
    }

    public class QuickAccessMenuItem : System.Windows.Controls.MenuItem
    {
    }
}
