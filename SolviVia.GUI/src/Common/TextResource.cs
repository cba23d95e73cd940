/*
 * Holds user-facing message strings as public static fields read by name; they are not readonly,
 * so they can be reassigned at runtime.
 */
namespace SolviVia.GUI.Common
{
    public class TextResource
    {
        public static string Material_Is_Used = "The Material is still being used by one or more shapes";
        public static string Prompt_Delete_Last_Stage = "Cannot delete last stage";
        public static string Not_Have_G3Core_License = "You do not have a valid license for the G3core. In order to get a license file go to File/Activate Product, and follow the procedure described.";
    }
}
