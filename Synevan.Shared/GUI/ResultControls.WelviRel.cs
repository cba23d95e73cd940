using System.Windows;

namespace Synevan.GUI
{
    public partial class ResultAnimationControl
    {
        /// <summary>Stops a playing animation, as its stop button does</summary>
        public void StopAnimation()
        {
            if (!IsPlaying)
                return;
            IsPlaying = false;
            UpdateStartButton();
            RaiseEvent(new RoutedEventArgs(StopEvent, this));
        }
    }
}
