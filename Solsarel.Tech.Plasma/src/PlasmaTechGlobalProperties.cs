/*
 * Shares one descriptor for the .json extension that consumable usage log files use.
 */
using Solsarel.Core;

namespace Solsarel.Tech.Plasma
{
    public static class PlasmaTechGlobalProperties
    {
        public static FileExtensionDescriptor PlasmaConsumableUsageLogFileExtensionDescriptor { get; } =
            new FileExtensionDescriptor(".json");
    }
}
