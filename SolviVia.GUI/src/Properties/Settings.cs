/*
 * Typed access to the user-scoped settings held by ApplicationSettingsBase. Each property reads
 * and writes the indexer under its own name, so renaming a property changes the stored key.
 * Defaults come from the attributes: UpgradeRequired and ShowWelcome start true, and
 * DontShowWarningAgain starts false.
 */
using System.Collections.Specialized;
using System.Configuration;

namespace SolviVia.GUI.Properties
{
    /// <summary>
    /// The user settings of the program (kept per user and version by the framework).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized marks the instance for use from more than one thread and returns it, so the
        /// cast back to Settings holds.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            get => (bool)this[nameof(UpgradeRequired)];
            set => this[nameof(UpgradeRequired)] = value;
        }

        [UserScopedSetting]
        public StringCollection RecentFiles
        {
            get => (StringCollection)this[nameof(RecentFiles)];
            set => this[nameof(RecentFiles)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool DontShowWarningAgain
        {
            get => (bool)this[nameof(DontShowWarningAgain)];
            set => this[nameof(DontShowWarningAgain)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowWelcome
        {
            get => (bool)this[nameof(ShowWelcome)];
            set => this[nameof(ShowWelcome)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Language
        {
            get => (string)this[nameof(Language)];
            set => this[nameof(Language)] = value;
        }
    }
}
