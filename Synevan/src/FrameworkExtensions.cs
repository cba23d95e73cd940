/*
 * Extension helpers for a WPF program: single-attribute reflection lookups, flattening an
 * exception chain to text, a delayed callback, dispatcher-aware invocation, element-to-bitmap
 * capture and visual-tree searches. Capture is split in two steps: Render measures and arranges
 * the element, then GetBitmap draws its laid-out size into a PNG and reloads that as a GDI+
 * bitmap, so RenderToBitmap must run them in that order. FindChild and ScanChild both walk the
 * tree depth-first through VisualTreeHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace Synevan
{
    public static class FrameworkExtensions
    {
        public static HashSet<T> ToHashSet<T>(this IEnumerable<T> me)
        {
            return new HashSet<T>(me);
        }

        public static T GetCustomAttribute<T>(this FieldInfo f)
        {
            // Inherited attributes are not searched, and SingleOrDefault throws if more than one
            // attribute of type T is present; with none the result is default(T).
            var attr = f.GetCustomAttributes(false).SingleOrDefault(i => i is T);
            return attr == null ? default(T) : (T)attr;
        }
        public static T GetCustomAttribute<T>(this PropertyInfo f)
        {
            var attr = f.GetCustomAttributes(false).SingleOrDefault(i => i is T);
            return attr == null ? default(T) : (T)attr;
        }


        /// <summary>
        /// Writes message, type name and stack trace for the exception and then each inner
        /// exception, outermost first; a null exception gives an empty string.
        /// </summary>
        public static string Dump(this Exception ex)
        {
            var sb = new StringBuilder();

            while (ex != null)
            {
                sb.AppendLine(ex.Message);
                sb.AppendLine(ex.GetType().FullName);
                sb.AppendLine(ex.StackTrace);
                ex = ex.InnerException;
            }

            return sb.ToString();
        }

        public static void SetTimeOut(this object me, int time, Action action)
        {
            // The delay sleeps on a thread-pool thread, so the calling thread is not blocked.
            var worker = new BackgroundWorker();
            worker.DoWork += (s, a) =>
                                 {
                                     Thread.Sleep(time);
                                 };
            // BackgroundWorker raises this on the synchronization context of the thread that
            // started it, so when started from the UI thread the action runs there and may touch
            // UI elements. The worker is disposed before the action runs.
            worker.RunWorkerCompleted += (s, a) =>
                                             {
                                                 worker.Dispose();
                                                 worker = null;
                                                 action.Invoke();
                                             };
            worker.RunWorkerAsync();
        }

        public static bool IsGenericEquals(this Type t, Type genericType)
        {
            return t.IsGenericType && t.GetGenericTypeDefinition() == genericType;
        }

        /// <summary>
        /// Used by Render when no size is passed, since default(Size) is 0 by 0.
        /// </summary>
        private static Size _defaultRenderSize = new Size(500, 500);

        public static System.Drawing.Bitmap GetBitmap(this FrameworkElement control)
        {
            // One is added after truncating each dimension so fractional sizes are not cut off; an
            // ActualWidth of 120.6 gives 121 pixels. At 96 DPI one device-independent unit is one
            // pixel.
            var bmp = new RenderTargetBitmap((int)control.ActualWidth + 1, (int)control.ActualHeight + 1, 96, 96, PixelFormats.Pbgra32);
            bmp.Render(control);
            var stream = new MemoryStream();
            var png = new PngBitmapEncoder() { Frames = { BitmapFrame.Create(bmp) } };
            png.Save(stream);
            System.Drawing.Bitmap gdiBmp;
            // A GDI+ bitmap loaded from a stream needs that stream for its lifetime, so copying it
            // into a new bitmap lets the stream be disposed.
            using (var tmp = new System.Drawing.Bitmap(stream))
                gdiBmp = new System.Drawing.Bitmap(tmp);
            stream.Dispose();
            return gdiBmp;
        }

        public static void Render(this FrameworkElement control, Size preferSize = default(Size))
        {
            if (preferSize == default(Size)) preferSize = _defaultRenderSize;
            // Invoking an empty action at Render priority waits until the dispatcher has processed
            // queued work of higher priority.
            control.Dispatcher.Invoke(new Action(() => { }), DispatcherPriority.Render);
            control.Measure(preferSize);
            // Arranging at the origin with the desired size makes ActualWidth and ActualHeight
            // match what Measure produced, which GetBitmap then reads.
            control.Arrange(new Rect(control.DesiredSize));
        }

        public static System.Drawing.Bitmap RenderToBitmap(this FrameworkElement control, Size preferSize = default(Size))
        {
            control.Render(preferSize);
            return control.GetBitmap();
        }

        public static void Exec(this DispatcherObject me, Action fnc)
        {
            // Runs inline on the dispatcher's own thread; from other threads it blocks until fnc
            // has finished there.
            if (me.Dispatcher.CheckAccess())
            {
                fnc.Invoke();
                return;
            }

            me.Dispatcher.Invoke(fnc);
        }

        public static void BeginExec(this DispatcherObject me, Action fnc)
        {

            // Same inline path as Exec, but from other threads the call is queued and returns at
            // once, so fnc may run after this method returns.
            if (me.Dispatcher.CheckAccess())
            {
                fnc.Invoke();
                return;
            }

            me.Dispatcher.BeginInvoke(fnc);
        }

        /// <summary>
        /// Returns the first match in depth-first order, or null. Children not of type T are
        /// searched into; with a name, a T whose name differs is searched into too; with an empty
        /// name the first T found is returned.
        /// </summary>
        public static T FindChild<T>(this DependencyObject parent, string childName)
           where T : DependencyObject
        {
            if (parent == null) return null;

            T foundChild = null;

            int childrenCount = VisualTreeHelper.GetChildrenCount(parent);

            for (int i = 0; i < childrenCount; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                // If the child is not of the request child type child
                var childType = child as T;
                if (childType == null)
                {
                    // recursively drill down the tree
                    foundChild = FindChild<T>(child, childName);

                    // If the child is found, break so we do not overwrite the found child. 
                    if (foundChild != null) break;
                }
                else if (!string.IsNullOrEmpty(childName))
                {
                    var frameworkElement = child as FrameworkElement;
                    // If the child's name is set for search
                    if (frameworkElement != null && frameworkElement.Name == childName)
                    {
                        // if the child's name is of the request name
                        foundChild = (T)child;
                        break;
                    }
                    // recursively drill down the tree
                    foundChild = FindChild<T>(child, childName);
                    if (foundChild != null) break;
                }
                else
                {
                    // child element found.
                    foundChild = (T)child;
                    break;
                }
            }

            return foundChild;
        }


        /// <summary>
        /// Appends every descendant, not the parent itself, in pre-order: each child comes before
        /// its own children. Existing items in output are kept.
        /// </summary>
        public static void ScanChild(this DependencyObject parent, IList<DependencyObject> output)
        {
            if (parent == null) return;

            var childrenCount = VisualTreeHelper.GetChildrenCount(parent);

            for (int i = 0; i < childrenCount; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                output.Add(child);
                ScanChild(child, output);
            }
        }
    }
}
