/*
 * Holds the category name that the multi-selection count rows are listed under.
 */
namespace SolviVia.GUI.Descriptors
{
    public class CategorySettings
    {
        public static string General = ".General";
    }
}
