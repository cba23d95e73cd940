/*
 * Serves named settings from two places: user settings, which can be changed and saved, and the
 * application's appSettings configuration, which Get only reads. The first Get call on an instance
 * runs the settings upgrade once if the UpgradeRequired flag asks for it.
 */
using SolviVia.Common.Interfaces;
using System;
using System.Configuration;
using SolviVia.GUI.Properties;
using Synevan.Shared;
using Synevan.Localize;
using System.Configuration.Internal;
using Synevan.Common.Extensions;
using Synevan.Shared.Extensions;

namespace SolviVia.GUI.Services
{
    public class SettingService : ISettingService
    {
        private bool _startup = true;

        public T Get<T>(string key)
        {
            // The check runs only on the first call of this instance; UpgradeRequired is cleared
            // and saved so later runs skip the upgrade.
            if (_startup) {
                if (Settings.Default.UpgradeRequired) {
                    Settings.Default.Upgrade();
                    Settings.Default.UpgradeRequired = false;
                    this.Save();
                }
                _startup = false;
            }

            // Values go back through dynamic or object casts, so T must match the stored type; a
            // mismatch fails at run time, not at compile time.
            if (key == "solvivia.cmd") return (dynamic)"SolviviaCmd.exe";
            if (key == "pipeAddress") return (dynamic)ConfigurationManager.AppSettings["pipeAddress"];
            if(key == "mg_log") return (dynamic)ConfigurationManager.AppSettings["mg_log"].ToBool();
            if (key == "DontShowWarningAgain") return (T)(object)Settings.Default.DontShowWarningAgain;
            if (key == "ShowWelcome") return (T)(object)Settings.Default.ShowWelcome;
            if (key == "show_stage_temp_category") return (dynamic)ConfigurationManager.AppSettings["show_stage_temp_category"].ToBool();
            if (key == "default_distributor_uri") return (dynamic)ConfigurationManager.AppSettings["default_distributor_uri"];
            if (key == "language") {
                var s = Settings.Default.Language;

                // An empty language is stored as en-US and saved, then read again; the second pass
                // finds the value, so the recursion stops after one step.
                if(string.IsNullOrEmpty(s)) {
                    Set(key, "en-US");
                    return this.Get<T>(key);
                }
                
                return (dynamic)s;
            }
            if(key == "output_plot") {
                return (dynamic)ConfigurationManager.AppSettings["output_plot"].ToBool();
            }
            if (key == "Azimuth") {
                return (dynamic)ConfigurationManager.AppSettings["Azimuth"].ToBool();
            }

            // Any key not handled above is rejected with a localized message.
            throw new NotSupportedException(Localizer.Tr("Unknown settings key '{0}'", key));
        }

        public void Set(string key, object value, bool write = true)
        {
            // Only these three keys are stored; any other key changes nothing, though the settings
            // are still saved when write is true.
            if (key == "DontShowWarningAgain")  Settings.Default.DontShowWarningAgain = value.As<bool>();
            else if (key == "ShowWelcome")      Settings.Default.ShowWelcome = value.As<bool>();
            else if (key == "language")         Settings.Default.Language = value.As<string>();

            if (write) {
                this.Save();
            }
        }

        public void Save()
        {
            Settings.Default.Save();
        }
    }
}
