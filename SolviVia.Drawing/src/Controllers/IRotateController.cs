/*
 * Rotation driven by mouse events, from Start through Rotate until Stop, with Active exposed.
 */
using SolviVia.Drawing.Common;

namespace SolviVia.Drawing.Controllers
{
    public interface IRotateController
    {
        bool Active { get; }
        void Rotate(MouseEventData e);
        void Start(MouseEventData e);
        void Stop();
    }
}
