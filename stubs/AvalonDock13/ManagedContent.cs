// Stand-in for AvalonDock 1.3's ManagedContent (docking library, not served here): a tab of a pane;
// its Title is the tab header.
using System;
using System.Windows;
using System.Windows.Controls;

namespace AvalonDock
{
    public class ManagedContent : TabItem
    {
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(ManagedContent),
                new FrameworkPropertyMetadata(null, (d, e) => ((ManagedContent)d).Header = e.NewValue));

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public event EventHandler IsActiveContentChanged;

        /// <summary>The pane that holds this content.</summary>
        public Pane ContainerPane => ItemsControl.ItemsControlFromItemContainer(this) as Pane;

        public void Activate()
        {
            IsSelected = true;
        }

        /// <summary>Removes the content from its pane.</summary>
        public void Close()
        {
            ContainerPane?.Items.Remove(this);
        }

        protected override void OnSelected(RoutedEventArgs e)
        {
            base.OnSelected(e);
            IsActiveContentChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnUnselected(RoutedEventArgs e)
        {
            base.OnUnselected(e);
            IsActiveContentChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
