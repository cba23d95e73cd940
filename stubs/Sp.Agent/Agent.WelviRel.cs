// Stand-in for the Sp.Agent licensing runtime (commercial, not to be had here): the types WelviRel's
// agent scaffolding (028 src/Sp) names. No licence is ever granted: a product context is refused.
using System;

namespace Sp.Agent
{
    public interface IProductContext
    {
    }

    public interface IAgentContext
    {
        IProductContext ProductContextFor(string productName, string productVersion);
    }
}

namespace Sp.Agent.Activation
{
    public class LinkedLicenseNoStorageActivationServerException : Exception
    {
    }

    public class LinkedLicenseAmbiguousStorageActivationServerException : Exception
    {
    }

    public class LicenseTargetEnvironmentMismatchException : Exception
    {
    }
}

namespace Sp.Agent.Distributor
{
    /// <summary>The distributor's settings in an application configuration file.</summary>
    public class SpAgentDistributorAppSettings
    {
        public const string ConfigSettingName = "Sp.Agent.Distributor.BaseUri";

        protected readonly System.Configuration.Configuration _configuration;

        public SpAgentDistributorAppSettings(System.Configuration.Configuration configuration)
        {
            _configuration = configuration;
        }
    }
}
