using System;

namespace Synevan.Data
{
    /// <summary>
    /// Hook points of the engine. Code raises a tag with its arguments; the host's handlers may read
    /// them and, for EnterGet, give a result through Out. With no handler, or when no handler sets Out,
    /// EnterGet returns default(T) and the caller goes its own way.
    /// </summary>
    public static class Hooker
    {
        public class HookItem : EventArgs
        {
            public string Tag { get; set; }

            /// <summary>
            /// The argument as passed: one object, or the object array of several.
            /// </summary>
            public object Text { get; set; }

            public object Out { get; set; }
        }

        public static event EventHandler<HookItem> OnEnter;

        public static event EventHandler<HookItem> OnWriteLine;

        public static void Enter(string tag, object text)
        {
            Raise(OnEnter, tag, text);
        }

        public static void Enter(string tag, params object[] args)
        {
            Raise(OnEnter, tag, args);
        }

        public static T EnterGet<T>(string tag, object text)
        {
            var item = Raise(OnEnter, tag, text);
            return item.Out is T result ? result : default(T);
        }

        public static T EnterGet<T>(string tag, params object[] args)
        {
            return EnterGet<T>(tag, (object)args);
        }

        public static void WriteLine(string tag, object text)
        {
            Raise(OnWriteLine, tag, text);
        }

        public static void Trace(object[] args)
        {
            Raise(OnWriteLine, nameof(Trace), args);
        }

        private static HookItem Raise(EventHandler<HookItem> handler, string tag, object text)
        {
            var item = new HookItem { Tag = tag, Text = text };
            handler?.Invoke(null, item);
            return item;
        }
    }
}
