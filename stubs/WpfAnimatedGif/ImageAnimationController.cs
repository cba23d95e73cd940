// Stand-in for WpfAnimatedGif's ImageAnimationController (animated GIF library, not served here):
// keeps the play state and the current frame; no frames are decoded.
namespace WpfAnimatedGif
{
    public class ImageAnimationController
    {
        public bool IsPaused { get; private set; } = true;

        public int CurrentFrame { get; private set; }

        public void Play()
        {
            IsPaused = false;
        }

        public void Pause()
        {
            IsPaused = true;
        }

        public void GotoFrame(int index)
        {
            CurrentFrame = index;
        }
    }
}
