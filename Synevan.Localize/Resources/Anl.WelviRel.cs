/*
 * Extends Anl with more keyed strings. Each property reads its own entry through the
 * ResourceManager and Culture declared in Anl.cs every time it is accessed. Nothing is cached
 * here, so a later change of Culture shows at the next read.
 */
namespace Synevan.Localize.Resources
{
    public partial class Anl
    {
        /// <summary>
        /// The string literal passed to GetString selects the resx entry, not the property name, so
        /// the two are kept in step with the resource file by hand.
        /// </summary>
        public static string Compression_Cap => ResourceManager.GetString("Compression_Cap", Culture);

        public static string Fissures => ResourceManager.GetString("Fissures", Culture);

        public static string Flow_Rule => ResourceManager.GetString("Flow_Rule", Culture);

        public static string Hydraulic_Model => ResourceManager.GetString("Hydraulic_Model", Culture);

        public static string Initial_Conditions => ResourceManager.GetString("Initial_Conditions", Culture);

        public static string Out_Left => ResourceManager.GetString("Out_Left", Culture);

        public static string Out_Right => ResourceManager.GetString("Out_Right", Culture);

        public static string Piles => ResourceManager.GetString("Piles", Culture);

        public static string Soil_Pile_Stiffness => ResourceManager.GetString("Soil_Pile_Stiffness", Culture);

        public static string Soil_Pile_Strength => ResourceManager.GetString("Soil_Pile_Strength", Culture);

        public static string Stiffness => ResourceManager.GetString("Stiffness", Culture);

        public static string Strength => ResourceManager.GetString("Strength", Culture);

        public static string Tension_Cut_Off => ResourceManager.GetString("Tension_Cut_Off", Culture);

        public static string Unit_weight => ResourceManager.GetString("Unit_weight", Culture);

        public static string Unit_weights => ResourceManager.GetString("Unit_weights", Culture);

        public static string Out_MaxStress => ResourceManager.GetString("Out_MaxStress", Culture);

        public static string Out_PorePressures => ResourceManager.GetString("Out_PorePressures", Culture);

        public static string Out_Solids => ResourceManager.GetString("Out_Solids", Culture);

        public static string Out_Structs => ResourceManager.GetString("Out_Structs", Culture);

        /// <summary>
        /// Unt_Weight and Unit_weight are separate entries, so each returns whatever text its own
        /// key holds.
        /// </summary>
        public static string Unt_Weight => ResourceManager.GetString("Unt_Weight", Culture);
    }
}
