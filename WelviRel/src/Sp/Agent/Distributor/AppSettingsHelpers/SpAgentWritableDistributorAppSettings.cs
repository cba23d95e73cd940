/*
 * Adds saving to the distributor settings wrapper: UpdateBaseUri rewrites one appSettings entry
 * and saves the whole configuration back to its file.
 */
using System;
using System.Configuration;

namespace Sp.Agent.Distributor.AppSettingsHelpers
{
    internal class SpAgentWritableDistributorAppSettings : SpAgentDistributorAppSettings
    {
        public SpAgentWritableDistributorAppSettings(System.Configuration.Configuration configuration)
            : base(configuration)
        {
            
        } // end of ..ctor(Configuration configuration)

        public void UpdateBaseUri(Uri value)
        {
            // Removing first leaves the entry holding only the new value. A null value leaves the
            // entry absent, and the save below still runs.
            _configuration.AppSettings.Settings.Remove(ConfigSettingName);
            if (value != null)
            {
                _configuration.AppSettings.Settings.Add(ConfigSettingName, value.ToString());
            } // end if
            _configuration.Save();
        }
    } // end of class SpAgentWritableDistributorAppSettings
} // end of namespace Sp.Agent.Distributor.AppSettingsHelpers
