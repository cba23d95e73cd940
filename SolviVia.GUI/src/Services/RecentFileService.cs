/*
 * Keeps the most recently used file paths in the user settings, newest first and at most fifteen,
 * and raises OnChanged after every Push and whenever the settings are reloaded.
 */
#region Using Directives

using SolviVia.GUI.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion Using Directives

namespace SolviVia.GUI.Services
{
    public class RecentFileService
    {

        #region Ctor

        public RecentFileService()
        {
            Settings.Default.SettingsLoaded += (snd, ev) => {
                OnChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        #endregion Ctor

        #region Public Methods

        public void Push(string file)
        {
            if (Settings.Default.RecentFiles == null) {
                Settings.Default.RecentFiles = new System.Collections.Specialized.StringCollection();
            }

            // A path already in the list is moved to the front instead of repeated: pushing b onto
            // a, b, c gives b, a, c.
            if (Settings.Default.RecentFiles.Contains(file)) {
                Settings.Default.RecentFiles.Remove(file);
            }

            Settings.Default.RecentFiles.Insert(0, file);
            // Trims from the oldest end until fifteen remain.
            while (Settings.Default.RecentFiles.Count > 15) {
                Settings.Default.RecentFiles.RemoveAt(Settings.Default.RecentFiles.Count - 1);
            }

            Settings.Default.Save();
            OnChanged?.Invoke(this, EventArgs.Empty);
        }

        public string[] List()
        {
            if (Settings.Default.RecentFiles == null) {
                return new string[0];
            }

            // Returns a new array, so callers cannot change the stored collection through it.
            return Settings.Default.RecentFiles.OfType<string>().ToArray();
        }

        #endregion Public Methods

        #region Public Events

        public event EventHandler OnChanged;

        #endregion Public Events
    }
}
