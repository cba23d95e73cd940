// Stand-in for the Fluent.Ribbon control library (not served here): the controls SolviVia.GUI
// names, each deriving from the nearest framework control, with only the members it calls. The ribbon
// is a tab control that shows its application menu and its tool bar items beside its tabs; a tab shows
// its groups, a group its items, all as logical children, so data contexts and ancestor bindings reach them.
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
    public class Ribbon : TabControl
    {
        private static readonly ControlTemplate RibbonTemplate = Parse<ControlTemplate>(
            "<ControlTemplate TargetType='TabControl'><DockPanel>" +
            "<DockPanel DockPanel.Dock='Top'><Menu x:Name='PART_ApplicationMenu' DockPanel.Dock='Left' VerticalAlignment='Center' />" +
            "<ItemsControl x:Name='PART_ToolBar' DockPanel.Dock='Right' VerticalAlignment='Center' />" +
            "<TabPanel IsItemsHost='True' /></DockPanel>" +
            "<Border BorderBrush='LightGray' BorderThickness='1'><ContentPresenter ContentSource='SelectedContent' /></Border>" +
            "</DockPanel></ControlTemplate>");

        public Ribbon()
        {
            Template = RibbonTemplate;
        }

        public ItemCollection Tabs => Items;

        public ObservableCollection<QuickAccessMenuItem> QuickAccessItems { get; } = new ObservableCollection<QuickAccessMenuItem>();

        public UIElement Menu { get; set; }

        /// <summary>The items shown on the right of the tab headers</summary>
        public ObservableCollection<UIElement> ToolBarItems { get; } = new ObservableCollection<UIElement>();

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (Menu != null && GetTemplateChild("PART_ApplicationMenu") is System.Windows.Controls.Menu host && !host.Items.Contains(Menu))
                host.Items.Add(Menu);
            if (GetTemplateChild("PART_ToolBar") is ItemsControl bar && bar.Items.IsEmpty)
                foreach (var item in ToolBarItems) bar.Items.Add(item);
        }

        internal static T Parse<T>(string xaml)
        {
            return (T)XamlReader.Parse(xaml.Replace("<ControlTemplate ",
                "<ControlTemplate xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation' xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml' "));
        }
    }

    [ContentProperty(nameof(Groups))]
    public class RibbonTabItem : TabItem
    {
        private readonly StackPanel _groups = new StackPanel { Orientation = Orientation.Horizontal };

        public RibbonTabItem()
        {
            Content = _groups;
        }

        public UIElementCollection Groups => _groups.Children;
    }

    public class RibbonGroupBox : HeaderedItemsControl
    {
        private static readonly ControlTemplate GroupTemplate = Ribbon.Parse<ControlTemplate>(
            "<ControlTemplate TargetType='HeaderedItemsControl'><GroupBox Header='{TemplateBinding Header}' Margin='2'>" +
            "<StackPanel Orientation='Horizontal' IsItemsHost='True' /></GroupBox></ControlTemplate>");

        public RibbonGroupBox()
        {
            Template = GroupTemplate;
        }
    }

    /// <summary>The ribbon's file menu: a top-level menu item whose items drop down in a scroll viewer.</summary>
    public class ApplicationMenu : System.Windows.Controls.MenuItem
    {
        private static readonly ControlTemplate MenuTemplate = Ribbon.Parse<ControlTemplate>(
            "<ControlTemplate TargetType='MenuItem'><Grid>" +
            "<ContentPresenter ContentSource='Header' Margin='8,3' />" +
            "<Popup Placement='Bottom' IsOpen='{Binding IsSubmenuOpen, RelativeSource={RelativeSource TemplatedParent}, Mode=TwoWay}'>" +
            "<Border Background='White' BorderBrush='Gray' BorderThickness='1'>" +
            "<ScrollViewer x:Name='PART_ScrollViewer'><ItemsPresenter /></ScrollViewer></Border></Popup>" +
            "</Grid></ControlTemplate>");

        public ApplicationMenu()
        {
            Template = MenuTemplate;
            Header = "File";
        }
    }

    public class MenuItem : System.Windows.Controls.MenuItem
    {
    }

    public class QuickAccessMenuItem : System.Windows.Controls.MenuItem
    {
    }
}
