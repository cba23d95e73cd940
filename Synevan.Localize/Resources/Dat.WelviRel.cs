/*
 * Adds Cat and Nme strings to Dat; each one looks up its own key through the ResourceManager and
 * Culture declared in Dat.cs whenever it is read.
 */
namespace Synevan.Localize.Resources
{
    public partial class Dat
    {
        public static string Cat_Drainage => ResourceManager.GetString("Cat_Drainage", Culture);

        public static string Cat_ElasticZone => ResourceManager.GetString("Cat_ElasticZone", Culture);

        public static string Cat_Prestress => ResourceManager.GetString("Cat_Prestress", Culture);

        public static string Nme_Color => ResourceManager.GetString("Nme_Color", Culture);

        public static string Nme_MaterialType => ResourceManager.GetString("Nme_MaterialType", Culture);

        public static string Nme_Name => ResourceManager.GetString("Nme_Name", Culture);
    }
}
