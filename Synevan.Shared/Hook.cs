using System;

namespace Synevan.Shared
{
    /// <summary>
    /// Where a debugger would be called for, the handlers of Trigger are run instead; a handler
    /// keeps the debugger from popping up.
    /// </summary>
    public static class Hook
    {
        public static event EventHandler Trigger;
    }
}
