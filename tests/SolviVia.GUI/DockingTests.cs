using Xceed.Wpf.AvalonDock.Layout;
using Xunit;

namespace Tests.SolviVia.GUI
{
    /// <summary>
    /// The right-hand pane of the document layout (DocumentControl.xaml) as the docking manager presents
    /// it: a hidden tab's content is hidden, the selected tab's shown. The manager itself is WPF, which
    /// can't load under Mono, so the layout model that it binds is driven here.
    /// </summary>
    public class DockingTests
    {
        [Fact]
        public void HidingTheSelectedClipSlicePaneBringsAnotherForward()
        {
            var properties = new LayoutAnchorable { Title = "Properties" };
            var stages = new LayoutAnchorable { Title = "Stages" };
            var clip = new LayoutAnchorable { Title = "Clip / slice" };
            new LayoutAnchorablePane { Children = { properties, stages, clip } };

            clip.Show();
            stages.Hide();
            clip.Hide();

            Assert.False(clip.IsSelected);
            Assert.True(properties.IsSelected && properties.IsVisible);
        }
    }
}
