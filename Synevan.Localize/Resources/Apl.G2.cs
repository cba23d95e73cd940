/*
 * Adds Cmd and Lic strings to Apl. Like every Apl property, each one looks up its key at every
 * read through the ResourceManager and Culture defined in Apl.cs.
 */
namespace Synevan.Localize.Resources
{
    public partial class Apl
    {
        /// <summary>
        /// Each Cmd_n reads a separate entry; the literal key, not the property name or its number,
        /// decides which text is returned.
        /// </summary>
        public static string Cmd_1 => ResourceManager.GetString("Cmd_1", Culture);

        public static string Cmd_2 => ResourceManager.GetString("Cmd_2", Culture);

        public static string Cmd_3 => ResourceManager.GetString("Cmd_3", Culture);

        public static string Cmd_4 => ResourceManager.GetString("Cmd_4", Culture);

        public static string Cmd_5 => ResourceManager.GetString("Cmd_5", Culture);

        public static string Cmd_6 => ResourceManager.GetString("Cmd_6", Culture);

        public static string Cmd_7 => ResourceManager.GetString("Cmd_7", Culture);

        public static string Cmd_8 => ResourceManager.GetString("Cmd_8", Culture);

        public static string Lic_26 => ResourceManager.GetString("Lic_26", Culture);
    }
}
