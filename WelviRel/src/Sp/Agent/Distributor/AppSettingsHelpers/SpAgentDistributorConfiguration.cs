/*
 * Builds wrappers around .NET configuration files. OpenStandaloneFile maps any file path and
 * returns the writable wrapper, while FromAppConfig opens the running executable's own
 * configuration and returns the read-only wrapper.
 */
using System.Configuration;
using System.IO;

namespace Sp.Agent.Distributor.AppSettingsHelpers
{
    internal static class SpAgentDistributorConfiguration
    {
        public static SpAgentWritableDistributorAppSettings OpenStandaloneFile(FileInfo file)
        {
            // The mapped file is named by its full path. With ConfigurationUserLevel.None, that
            // file is opened directly and not any per-user file.
            return new SpAgentWritableDistributorAppSettings(ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = file.FullName }, ConfigurationUserLevel.None));   
        } // end of SpAgentWritableDistributorAppSettings OpenStandaloneFile(FileInfo file)

        public static SpAgentDistributorAppSettings FromAppConfig()
        {
            return new SpAgentDistributorAppSettings(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None));
        } // end of SpAgentDistributorAppSettings FromAppConfig()
    } // end of class SpAgentDistributorConfiguration
} // end of namespace Sp.Agent.Distributor.AppSettingsHelpers
