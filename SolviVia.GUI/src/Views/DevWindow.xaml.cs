/*
 * Creates one DevCodes instance with the application's locator and, through reflection, adds a
 * button labelled with the method name for each Playground method. Clicking a button invokes that
 * method on the shared instance and shows any exception in a message box.
 */
using SolviVia.Model.Interfaces;
using SolviVia.GUI.Extensions;
using Synevan;
using Synevan.Shared;
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Synevan.Common.Extensions;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for DevWindow.xaml
    /// </summary>
    public partial class DevWindow : Window
    {
        public DevWindow()
        {
            InitializeComponent();
            // When IsIndesign is true, construction stops after the XAML loads, so no DevCodes
            // instance or buttons are created.
            if (this.IsIndesign()) return;

            var test = new DevCodes(Application.Current.As<IG3App>(true).Locator);

            // Both public and non-public instance methods are scanned, so a private method with
            // the attribute also gets a button; static methods are excluded by these flags.
            test.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
                .Where(i => i.GetCustomAttribute<PlaygroundAttribute>() != null)
                .Each(i => Buttons.Children.Add(new Button()
                {
                    Content = i.Name,
                    Margin  = new Thickness(3),
                    Padding = new Thickness(3),
                    Command = new RelayCommand(() =>
                        {
                            try
                            {
                                // Invoke passes no arguments. Errors thrown inside the routine
                                // arrive wrapped in TargetInvocationException, so the box shows
                                // the wrapper's message.
                                i.Invoke(test, null);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }),
                }));
        }
    }
}
