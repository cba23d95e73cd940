/*
 * Adds two more Anl strings, each read through the ResourceManager and Culture declared in Anl.cs.
 */
namespace Synevan.Localize.Resources
{
    public partial class Anl
    {
        public static string Out_EarthPressures => ResourceManager.GetString("Out_EarthPressures", Culture);

        public static string Out_PlateWaterPressures => ResourceManager.GetString("Out_PlateWaterPressures", Culture);
    }
}
