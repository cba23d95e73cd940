using System.Collections.Generic;
using System.Windows;
using Synevan.App;

namespace Synevan.GUI
{
    /// <summary>
    /// The message box of the Synevan programs; a message with a key is not asked again when the
    /// user's answer to it is kept in MessageSettings
    /// </summary>
    public static class SynevanMessageBox
    {
        /// <summary>Kept answers by message key</summary>
        public static Dictionary<string, MessageBoxResult> MessageSettings { get; set; } = new Dictionary<string, MessageBoxResult>();

        public static MessageBoxResult Show(MessageBoxImage image, string text)
        {
            return Show(image, MessageBoxButton.OK, text);
        }

        public static MessageBoxResult Show(MessageBoxImage image, MessageBoxButton buttons, string text, MessageBoxResult defaultResult = MessageBoxResult.None, string key = null)
        {
            if (key != null && MessageSettings != null && MessageSettings.TryGetValue(key, out MessageBoxResult kept))
                return kept;
            return MessageBox.Show(text, SynevanAppContext.AppDisplayName, buttons, image, defaultResult);
        }
    }
}
