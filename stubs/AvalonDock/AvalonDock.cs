// Stand-in for the Xceed AvalonDock docking library (not served here): the layout model and the
// manager SolviVia.GUI names, with only the members it calls; the manager is a plain Control.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/avalondock", "Xceed.Wpf.AvalonDock")]
[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/avalondock", "Xceed.Wpf.AvalonDock.Layout")]

namespace Xceed.Wpf.AvalonDock
{
    using Xceed.Wpf.AvalonDock.Layout;

    [ContentProperty(nameof(Layout))]
    public class DockingManager : Control
    {
        private object _activeContent;

        public LayoutRoot Layout { get; set; }

        public object ActiveContent
        {
            get => _activeContent;
            set
            {
                _activeContent = value;
                ActiveContentChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ActiveContentChanged;
    }
}

namespace Xceed.Wpf.AvalonDock.Layout
{
    public abstract class LayoutElement : DependencyObject
    {
    }

    [ContentProperty(nameof(RootPanel))]
    public class LayoutRoot : LayoutElement
    {
        public LayoutPanel RootPanel { get; set; }
    }

    [ContentProperty(nameof(Children))]
    public class LayoutPanel : LayoutElement
    {
        public Orientation Orientation { get; set; }

        public ObservableCollection<LayoutElement> Children { get; } = new ObservableCollection<LayoutElement>();
    }

    [ContentProperty(nameof(Children))]
    public class LayoutDocumentPane : LayoutElement
    {
        public ObservableCollection<LayoutContent> Children { get; } = new ObservableCollection<LayoutContent>();
    }

    [ContentProperty(nameof(Children))]
    public class LayoutAnchorablePaneGroup : LayoutElement
    {
        public ObservableCollection<LayoutAnchorablePane> Children { get; } = new ObservableCollection<LayoutAnchorablePane>();
    }

    [ContentProperty(nameof(Children))]
    public class LayoutAnchorablePane : LayoutElement
    {
        public ObservableCollection<LayoutAnchorable> Children { get; } = new ObservableCollection<LayoutAnchorable>();
    }

    [ContentProperty(nameof(Content))]
    public abstract class LayoutContent : LayoutElement
    {
        public object Content { get; set; }

        public string Title { get; set; }

        public bool CanClose { get; set; }

        public bool IsSelected { get; set; }
    }

    public class LayoutDocument : LayoutContent
    {
    }

    public class LayoutAnchorable : LayoutContent
    {
        public bool IsVisible { get; private set; } = true;

        public void Show()
        {
            IsVisible = true;
        }

        public void Hide()
        {
            IsVisible = false;
        }
    }
}

namespace Xceed.Wpf.AvalonDock.Controls
{
    public class LayoutDocumentPaneGroupControl : Grid
    {
    }
}
