/*
 * Adds more keyed strings to Apl, grouped by the prefixes Rbn_, Win_, Cur_ and Msg_. Every
 * property calls GetString with its own literal key and the shared Culture each time it is read.
 * The text therefore follows a change of Apl.Culture or of the UI culture without any reset. The
 * manager itself comes from Apl.cs and is shared with the other Apl files and with Texto, which
 * reads its keys through it.
 */
namespace Synevan.Localize.Resources
{
    public partial class Apl
    {
        /// <summary>
        /// A key missing from the resource set gives null rather than an exception, so a misspelt
        /// literal shows up only as a null string at the caller.
        /// </summary>
        public static string Cur_BasePoint => ResourceManager.GetString("Cur_BasePoint", Culture);

        /// <summary>
        /// Returns the raw resource text without any formatting step.
        /// </summary>
        public static string Msg_Prompt_BatchRun => ResourceManager.GetString("Msg_Prompt_BatchRun", Culture);

        public static string Rbn_AddFeature => ResourceManager.GetString("Rbn_AddFeature", Culture);

        public static string Rbn_BatchRun => ResourceManager.GetString("Rbn_BatchRun", Culture);

        public static string Rbn_CancelDrawing => ResourceManager.GetString("Rbn_CancelDrawing", Culture);

        public static string Rbn_CancelEditing => ResourceManager.GetString("Rbn_CancelEditing", Culture);

        public static string Rbn_Copy => ResourceManager.GetString("Rbn_Copy", Culture);

        public static string Rbn_Delete => ResourceManager.GetString("Rbn_Delete", Culture);

        /// <summary>
        /// Rbn_ExportDXF and Rbn_ImportDXF are distinct keys. By default the manager matches keys
        /// case-sensitively, so the casing of each literal must match the resx exactly.
        /// </summary>
        public static string Rbn_ExportDXF => ResourceManager.GetString("Rbn_ExportDXF", Culture);

        public static string Rbn_ImportDXF => ResourceManager.GetString("Rbn_ImportDXF", Culture);

        public static string Rbn_ImportXYdata => ResourceManager.GetString("Rbn_ImportXYdata", Culture);

        /// <summary>
        /// The Rbn_Language_ entries are read like any other key, in the current Culture, so each
        /// returns the text that culture's resx holds for it rather than a fixed name.
        /// </summary>
        public static string Rbn_Language_Chinese => ResourceManager.GetString("Rbn_Language_Chinese", Culture);

        public static string Rbn_Language_English => ResourceManager.GetString("Rbn_Language_English", Culture);

        public static string Rbn_Language_English_US => ResourceManager.GetString("Rbn_Language_English_US", Culture);

        public static string Rbn_Language_German => ResourceManager.GetString("Rbn_Language_German", Culture);

        public static string Rbn_Language_Indonesian => ResourceManager.GetString("Rbn_Language_Indonesian", Culture);

        public static string Rbn_Language_Portuguese => ResourceManager.GetString("Rbn_Language_Portuguese", Culture);

        public static string Rbn_Language_Russian => ResourceManager.GetString("Rbn_Language_Russian", Culture);

        public static string Rbn_Language_Spanish => ResourceManager.GetString("Rbn_Language_Spanish", Culture);

        public static string Rbn_LoadImage => ResourceManager.GetString("Rbn_LoadImage", Culture);

        public static string Rbn_Move => ResourceManager.GetString("Rbn_Move", Culture);

        public static string Rbn_Paste => ResourceManager.GetString("Rbn_Paste", Culture);

        public static string Rbn_RemoveFeature => ResourceManager.GetString("Rbn_RemoveFeature", Culture);

        public static string Rbn_Rotate => ResourceManager.GetString("Rbn_Rotate", Culture);

        public static string Rbn_Scale => ResourceManager.GetString("Rbn_Scale", Culture);

        /// <summary>
        /// The Win_n keys are independent lookups; no code here relies on their numbers forming an
        /// order or range.
        /// </summary>
        public static string Win_1 => ResourceManager.GetString("Win_1", Culture);

        public static string Win_10 => ResourceManager.GetString("Win_10", Culture);

        public static string Win_11 => ResourceManager.GetString("Win_11", Culture);

        public static string Win_12 => ResourceManager.GetString("Win_12", Culture);

        public static string Win_15 => ResourceManager.GetString("Win_15", Culture);

        public static string Win_16 => ResourceManager.GetString("Win_16", Culture);

        public static string Win_17 => ResourceManager.GetString("Win_17", Culture);

        public static string Win_2 => ResourceManager.GetString("Win_2", Culture);

        public static string Win_3 => ResourceManager.GetString("Win_3", Culture);

        public static string Win_4 => ResourceManager.GetString("Win_4", Culture);

        public static string Win_5 => ResourceManager.GetString("Win_5", Culture);

        public static string Win_6 => ResourceManager.GetString("Win_6", Culture);

        public static string Win_7 => ResourceManager.GetString("Win_7", Culture);

        public static string Win_8 => ResourceManager.GetString("Win_8", Culture);

        public static string Win_9 => ResourceManager.GetString("Win_9", Culture);

        public static string Win_Project => ResourceManager.GetString("Win_Project", Culture);

        public static string Win_Results => ResourceManager.GetString("Win_Results", Culture);

        public static string Rbn_Materials => ResourceManager.GetString("Rbn_Materials", Culture);
    }
}
