/*
 * Holds the program's user-scoped settings on top of ApplicationSettingsBase, and also serves them
 * through ISynevanAppSettings. Each property reads and writes the base class's indexer under its
 * own name, so the attributes on that property give its scope, its default and how it is
 * serialized. A setter changes only the value in memory. Nothing reaches the user's settings file
 * until the base class's Save is called.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using Synevan.App;

namespace WelviRel.Properties
{
    /// <summary>
    /// The program's saved user settings (the settings file's generated class)
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase, ISynevanAppSettings
    {
        /// <summary>
        /// Synchronized wraps the single instance so that indexer access is locked, which lets
        /// several threads use Default safely; every property below goes through this one wrapped
        /// object.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// The nameof string is the settings key, so renaming a property also renames its stored
        /// entry; values saved under the old name are no longer read. The cast throws if the stored
        /// value is of another type.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Upgraded
        {
            get => (bool)this[nameof(Upgraded)];
            set => this[nameof(Upgraded)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Culture
        {
            get => (string)this[nameof(Culture)];
            set => this[nameof(Culture)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowWelcome
        {
            get => (bool)this[nameof(ShowWelcome)];
            set => this[nameof(ShowWelcome)] = value;
        }

        /// <summary>
        /// Unlike the three settings above, this one and Messages declare no DefaultSettingValue,
        /// so they have no declared starting value.
        /// </summary>
        [UserScopedSetting]
        public ObservableCollection<string> RecentFiles
        {
            get => (ObservableCollection<string>)this[nameof(RecentFiles)];
            set => this[nameof(RecentFiles)] = value;
        }

        [UserScopedSetting]
        public List<string> Messages
        {
            get => (List<string>)this[nameof(Messages)];
            set => this[nameof(Messages)] = value;
        }

        /// <summary>
        /// Binary serialization stores these four objects with the base class's binary formatter,
        /// so SynevanCustomSettings has to be serializable for Save and for the next load to work.
        /// </summary>
        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public SynevanCustomSettings ScreenSettings
        {
            get => (SynevanCustomSettings)this[nameof(ScreenSettings)];
            set => this[nameof(ScreenSettings)] = value;
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public SynevanCustomSettings PaperSettings
        {
            get => (SynevanCustomSettings)this[nameof(PaperSettings)];
            set => this[nameof(PaperSettings)] = value;
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public SynevanCustomSettings DefaultScreenSettings
        {
            get => (SynevanCustomSettings)this[nameof(DefaultScreenSettings)];
            set => this[nameof(DefaultScreenSettings)] = value;
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public SynevanCustomSettings DefaultPaperSettings
        {
            get => (SynevanCustomSettings)this[nameof(DefaultPaperSettings)];
            set => this[nameof(DefaultPaperSettings)] = value;
        }
    }
}
