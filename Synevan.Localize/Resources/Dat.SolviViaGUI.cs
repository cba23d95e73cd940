/*
 * Adds the Cat_AdvancedSettings string to Dat through its shared resource manager.
 */
namespace Synevan.Localize.Resources
{
    public partial class Dat
    {
        public static string Cat_AdvancedSettings => ResourceManager.GetString("Cat_AdvancedSettings", Culture);
    }
}
