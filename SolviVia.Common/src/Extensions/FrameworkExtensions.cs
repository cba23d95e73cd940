using System;

namespace SolviVia.Common.Extensions
{
    public static class FrameworkExtensions
    {
        /// <summary>
        /// Invoke only when needed-Action
        /// </summary>
        /// <param name="me"></param>
        /// <param name="a">Action</param>
        public static void TryBeginInvoke(this System.Windows.Forms.Control me, Action a)
        {
            // it's on a different thread. Use the Invoke
            if (me.InvokeRequired)
            {
                me.BeginInvoke(a);
            }
            else
            {
                // it's on the same thread, no need for Invoke
                a();
            }
        }

        /// <summary>
        /// Invoke only when needed-Action
        /// </summary>
        /// <param name="me"></param>
        /// <param name="a"></param>
        public static void TryInvoke(this System.Windows.Forms.Control me, Action a)
        {
            // it's on a different thread. Use the Invoke
            if (me.InvokeRequired)
            {
                me.Invoke(a);
            }
            else
            {
                // it's on the same thread, no need for Invoke
                a();
            }
        }

        /// <summary>
        /// Invoke only when needed-Action
        /// </summary>
        /// <param name="me"></param>
        /// <param name="a"></param>
        public static void TryInvoke(this System.Windows.Threading.DispatcherObject me, Action a)
        {
            if (!me.CheckAccess())
            {
                me.Dispatcher.Invoke(a);
            }
            else
            {
                a();
            }
        }

        /// <summary>
        /// Invoke only when needed-Action
        /// </summary>
        /// <param name="me"></param>
        /// <param name="a"></param>
        public static void TryBeginInvoke(this System.Windows.Threading.DispatcherObject me, Action a)
        {
            if (!me.CheckAccess())
            {
                me.Dispatcher.BeginInvoke(a);
            }
            else
            {
                a();
            }
        }

        public static System.Drawing.Color ToColor(this System.Windows.Media.Color color)
        {
            // Alpha is copied along with the RGB channels.
            return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
        }

    }
}
