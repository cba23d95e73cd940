/*
 * A debug tool window that stays above other windows. Its button finds the first WelviRelCanvas in
 * MainWindow's visual tree, found with FindVisualChildren, and removes every child element from
 * it.
 */
#region

using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

#endregion

namespace WelviRel.GUI
{
    /// <summary>
    ///     Interaction logic for DebugWindow.xaml
    /// </summary>
    public partial class DebugWindow : Window
    {
        public DebugWindow()
        {
            InitializeComponent();
            Topmost = true;
        }

        public Window MainWindow { get; set; }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Takes the first WelviRelCanvas in depth-first order. First throws if MainWindow is
            // null or holds no such canvas.
            var canvas = FindVisualChildren(MainWindow).ToArray()
                .Where(c => c is WelviRelCanvas).ToArray().Cast<WelviRelCanvas>().First();
            // The children are copied to an array first, because removing from the collection
            // while enumerating it would throw.
            foreach (var element in canvas.Children.Cast<UIElement>().ToArray()) canvas.Children.Remove(element);
        }


        /// <summary>
        /// Recursive pre-order walk in which each child is yielded before its own descendants; a
        /// null root yields nothing.
        /// </summary>
        public static IEnumerable<DependencyObject> FindVisualChildren(DependencyObject depObj)
        {
            if (depObj != null)
                for (var i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    var child = VisualTreeHelper.GetChild(depObj, i);

                    if (child != null) yield return child;

                    foreach (var childOfChild in FindVisualChildren(child)) yield return childOfChild;
                }
        }
    }
}
