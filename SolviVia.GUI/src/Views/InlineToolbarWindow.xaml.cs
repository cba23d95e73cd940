/*
 * Sets up the inline toolbar window: unless IsIndesign reports true, it registers the window with
 * KeyboardController for keyboard input and calls Hide on the interactive controller whenever the
 * mouse moves over the window.
 */
using System.Windows;
using System.Windows.Controls;
using Synevan.Shared;
using SolviVia.Drawing;
using SolviVia.GUI.Controllers;
using SolviVia.GUI.Extensions;
using SolviVia.GUI.ViewModels;
using SolviVia.Model.Interfaces;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for InlineToolbarWindow.xaml
    /// </summary>
    public partial class InlineToolbarWindow : IParaWindow
    {
        public InlineToolbarWindow()
        {
            {
                this.InitializeComponent();
                if (this.IsIndesign()) return;
                var synevan = (Application.Current as IG3App);
                synevan.Resolve<KeyboardController>().Listen(this);


                var inputController = synevan.Resolve<Drawing.Controllers.IInteractiveController>();

                // Runs on every mouse move over this window, not only on entry.
                this.MouseMove += (s, a) =>
                {
                    inputController.Hide();
                };
            }
        }
    }

}
