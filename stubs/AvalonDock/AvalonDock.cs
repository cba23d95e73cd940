// Stand-in for the Xceed AvalonDock docking library (not served here): the layout model and the
// manager SolviVia.GUI names, with only the members it calls. The manager presents its layout: a panel
// lays its children side by side, a document pane or an anchorable pane is a tab control with a tab
// for each content it holds (a content that is no element is shown through its data template; the
// documents' in a LayoutDocumentPaneGroupControl), and ActiveContent follows the selected document.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Xceed.Wpf.AvalonDock.Controls;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/avalondock", "Xceed.Wpf.AvalonDock")]
[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/avalondock", "Xceed.Wpf.AvalonDock.Layout")]

namespace Xceed.Wpf.AvalonDock
{
    using Xceed.Wpf.AvalonDock.Layout;

    /// <summary>
    /// In this stub DockingManager derives from ContentControl and shows its layout as plain WPF
    /// content, whereas AvalonDock's DockingManager is a templated Control.
    /// </summary>
    [ContentProperty(nameof(Layout))]
    public class DockingManager : ContentControl
    {
        private object _activeContent;
        private LayoutRoot _layout;
        private readonly Dictionary<LayoutContent, TabItem> _tabs = new Dictionary<LayoutContent, TabItem>();

        public LayoutRoot Layout
        {
            get => _layout;
            set
            {
                _layout = value;
                // The view is built once when Layout is set. Later changes to RootPanel or to a
                // panel's Children are not shown, unlike in AvalonDock, which follows layout
                // changes; only pane Children are tracked.
                Content = Present(value?.RootPanel);
            }
        }

        /// <summary>The content of the active document or pane; a layout content set here stands for its content.</summary>
        public object ActiveContent
        {
            get => _activeContent;
            set
            {
                var layout = value as LayoutContent ?? _tabs.Keys.FirstOrDefault(c => c.Content == value);
                _activeContent = layout != null ? layout.Content : value;
                if (layout != null) layout.IsSelected = true;
                ActiveContentChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ActiveContentChanged;

        private UIElement Present(LayoutElement element)
        {
            switch (element)
            {
                case LayoutPanel panel:
                    var grid = new Grid();
                    foreach (var child in panel.Children)
                    {
                        var view = Present(child);
                        // Panels have no splitters here. Document panes take the remaining space
                        // and other children take their natural size, while AvalonDock lets the
                        // user resize the parts.
                        var size = new GridLength(1, child is LayoutDocumentPane ? GridUnitType.Star : GridUnitType.Auto);
                        if (panel.Orientation == Orientation.Horizontal)
                        {
                            Grid.SetColumn(view, grid.ColumnDefinitions.Count);
                            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = size });
                        }
                        else
                        {
                            Grid.SetRow(view, grid.RowDefinitions.Count);
                            grid.RowDefinitions.Add(new RowDefinition { Height = size });
                        }
                        grid.Children.Add(view);
                    }
                    return grid;
                case LayoutAnchorablePaneGroup group:
                    // Anchorable groups get a fixed width of 300 in this stub.
                    var stack = new DockPanel { Width = 300 };
                    foreach (var pane in group.Children) stack.Children.Add(Present(pane));
                    return stack;
                case LayoutDocumentPane documents:
                    return new LayoutDocumentPaneGroupControl { Children = { PresentPane(documents.Children, true) } };
                case LayoutAnchorablePane anchorables:
                    return PresentPane(anchorables.Children, false);
                // Layout elements of any other kind are not shown in this stub.
                default:
                    return null;
            }
        }

        private TabControl PresentPane<T>(ObservableCollection<T> contents, bool documents) where T : LayoutContent
        {
            var tabs = new TabControl();
            foreach (var content in contents) tabs.Items.Add(Tab(content));
            contents.CollectionChanged += (s, a) =>
            {
                if (a.Action == NotifyCollectionChangedAction.Reset) tabs.Items.Clear();
                foreach (LayoutContent content in a.OldItems ?? new T[0]) tabs.Items.Remove(Tab(content));
                var index = a.NewStartingIndex;
                foreach (LayoutContent content in a.NewItems ?? new T[0]) tabs.Items.Insert(index++, Tab(content));
            };
            if (documents)
                tabs.SelectionChanged += (s, a) =>
                {
                    if (a.OriginalSource == tabs && tabs.SelectedItem is TabItem tab && !Equals(tab.Tag, _activeContent))
                        ActiveContent = tab.Tag;
                };
            return tabs;
        }

        private TabItem Tab(LayoutContent content)
        {
            if (_tabs.TryGetValue(content, out var tab)) return tab;
            tab = new TabItem
            {
                Tag = content.Content,
                // Each content keeps one element, so a document's view is made once, not at every selection.
                Content = content.Content as UIElement ?? new ContentPresenter { Content = content.Content },
            };
            tab.SetBinding(HeaderedContentControl.HeaderProperty, new Binding(nameof(LayoutContent.Title)) { Source = content });
            tab.SetBinding(TabItem.IsSelectedProperty, new Binding(nameof(LayoutContent.IsSelected)) { Source = content, Mode = BindingMode.TwoWay });
            if (content is LayoutAnchorable)
            {
                // a hidden pane hides its tab and its content
                var visible = new Binding(nameof(LayoutAnchorable.IsVisible)) { Source = content, Converter = new BooleanToVisibilityConverter() };
                tab.SetBinding(VisibilityProperty, visible);
                BindingOperations.SetBinding((DependencyObject)tab.Content, VisibilityProperty, visible);
            }
            return _tabs[content] = tab;
        }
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
        public LayoutAnchorablePane()
        {
            Children.CollectionChanged += (s, a) =>
            {
                foreach (LayoutAnchorable anchorable in a.NewItems ?? new LayoutAnchorable[0]) anchorable.Parent = this;
            };
        }

        public ObservableCollection<LayoutAnchorable> Children { get; } = new ObservableCollection<LayoutAnchorable>();
    }

    [ContentProperty(nameof(Content))]
    public abstract class LayoutContent : LayoutElement, INotifyPropertyChanged
    {
        private string _title;
        private bool _isSelected;

        public object Content { get; set; }

        public string Title
        {
            get => _title;
            set => Set(ref _title, value, nameof(Title));
        }

        /// <summary>
        /// CanClose is only stored here; the tabs get no close button.
        /// </summary>
        public bool CanClose { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set => Set(ref _isSelected, value, nameof(IsSelected));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void Set<T>(ref T field, T value, string name)
        {
            if (Equals(field, value)) return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public class LayoutDocument : LayoutContent
    {
    }

    public class LayoutAnchorable : LayoutContent
    {
        private bool _isVisible = true;

        public bool IsVisible
        {
            get => _isVisible;
            private set => Set(ref _isVisible, value, nameof(IsVisible));
        }

        /// <summary>Shows the pane and brings it forward</summary>
        public void Show()
        {
            IsVisible = true;
            IsSelected = true;
        }

        /// <summary>The pane that holds it</summary>
        public LayoutAnchorablePane Parent { get; internal set; }

        /// <summary>Hides the pane; when it was selected, its pane's next visible one is brought forward</summary>
        public void Hide()
        {
            // In this stub a hidden anchorable stays in its pane with IsVisible false, whereas
            // AvalonDock removes it from its pane into the layout's hidden list.
            IsVisible = false;
            if (!IsSelected || Parent == null) return;
            // the ones after it, then those before it
            var others = Parent.Children.SkipWhile(c => c != this).Skip(1).Concat(Parent.Children.TakeWhile(c => c != this));
            var next = others.FirstOrDefault(c => c.IsVisible);
            if (next == null) return;
            IsSelected = false;
            next.IsSelected = true;
        }
    }
}

namespace Xceed.Wpf.AvalonDock.Controls
{
    public class LayoutDocumentPaneGroupControl : Grid
    {
    }
}
