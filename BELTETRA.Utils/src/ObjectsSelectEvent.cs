using VelreNex.Foundation;

namespace BELTETRA.Utils
{
    /// <summary>
    /// Represents the signature of a local context objects selection
    /// event handler.
    /// </summary>
    public delegate void ObjectsSelectEvent(
                  object sender,
                  VisualizerEventArgs arg);
}
