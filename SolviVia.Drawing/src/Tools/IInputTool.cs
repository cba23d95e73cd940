/*
 * Mouse-driven tool contract built on ITool, with settable OnFinish and OnCancel handlers next to
 * Cancel and End.
 */
using SolviVia.Drawing.Common;
using System;

namespace SolviVia.Drawing.Tools
{
    public interface IInputTool : ITool
    {
        void MouseDown(MouseEventData e);
        void MouseUp(MouseEventData e);
        void Move(MouseEventData e);
        void Click(MouseEventData e);
        void Cancel();
        void End();
        EventHandler OnFinish { get; set; }
        EventHandler OnCancel { get; set; }
    }
}
