/*
 * Implements IDialogSystem with modal message boxes, so each call blocks until the user closes the
 * box. Errors, warnings and license restrictions show only an OK button with a fixed title and
 * icon, a custom warning takes its title from the caller, and a confirmation asks Yes or No.
 */
using System.Windows;
using Synevan.Shared;

namespace SolviVia.GUI.Services
{
    /// <summary>
    /// Shows the program's messages in message boxes over the main window.
    /// </summary>
    public class DialogSystem : IDialogSystem
    {
        public void ShowError(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public void ShowLicenseRestriction(string message)
        {
            MessageBox.Show(message, "License restriction", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        public void ShowWarn(string message)
        {
            MessageBox.Show(message, "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        public void ShowCustomWarn(string message, string title)
        {
            MessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        public bool ShowConfirm(string message)
        {
            // True only for Yes; closing the box any other way counts as No.
            return MessageBox.Show(message, "Confirm", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }
    }
}
