// Stand-in for WpfAnimatedGif's ImageBehavior (animated GIF library, not served here): the attached
// properties set on an Image; the image shows the source's first frame, not animated.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace WpfAnimatedGif
{
    public static class ImageBehavior
    {
        public static readonly DependencyProperty AnimatedSourceProperty =
            DependencyProperty.RegisterAttached("AnimatedSource", typeof(ImageSource), typeof(ImageBehavior),
                new PropertyMetadata(null, (d, e) => { if (d is Image image) image.Source = (ImageSource)e.NewValue; }));

        public static readonly DependencyProperty AutoStartProperty =
            DependencyProperty.RegisterAttached("AutoStart", typeof(bool), typeof(ImageBehavior), new PropertyMetadata(true));

        private static readonly DependencyProperty AnimationControllerProperty =
            DependencyProperty.RegisterAttached("AnimationController", typeof(ImageAnimationController), typeof(ImageBehavior), new PropertyMetadata(null));

        public static ImageAnimationController GetAnimationController(Image imageControl)
        {
            var controller = (ImageAnimationController)imageControl.GetValue(AnimationControllerProperty);
            // Unlike WpfAnimatedGif, which gives null while no animation is loaded, this stub
            // creates and stores a paused controller on first request.
            if (controller == null)
            {
                controller = new ImageAnimationController();
                imageControl.SetValue(AnimationControllerProperty, controller);
            }
            return controller;
        }
    }
}
