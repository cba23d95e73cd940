/*
 * Exposes the strings of the Anl resource as static properties. One ResourceManager is bound to
 * the embedded resource named Synevan.Localize.Resources.Anl in this assembly. It is created on
 * first use and then shared by every property of the partial class, including those in the other
 * Anl files. Each property passes the static Culture to GetString, so the text is looked up again
 * on every read. Setting Culture switches all Anl strings at once, and leaving it null lets the
 * manager use the current UI culture of the calling thread.
 */
using System.Globalization;
using System.Resources;

namespace Synevan.Localize.Resources
{
    /// <summary>
    /// Strings of the Anl.resx resource, looked up for the current UI culture.
    /// </summary>
    public partial class Anl
    {
        /// <summary>
        /// Backing field filled lazily by the ResourceManager property; it stays null until the
        /// first string is read.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// The ?? assignment builds the manager only while the field is still null and reuses it
        /// afterwards. The base name must equal the manifest name of the embedded resx; if it does
        /// not, GetString throws MissingManifestResourceException on the first lookup rather than
        /// here.
        /// </summary>
        public static ResourceManager ResourceManager => resourceMan ?? (resourceMan = new ResourceManager("Synevan.Localize.Resources.Anl", typeof(Anl).Assembly));

        /// <summary>
        /// Shared by every Anl property. Null means the thread's CurrentUICulture is used, and a
        /// culture without its own resources falls back through its parent cultures to the neutral
        /// resources.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// A key absent from every culture in the fallback chain makes GetString return null, and
        /// callers receive that null as the property value.
        /// </summary>
        public static string Log_1 => ResourceManager.GetString("Log_1", Culture);

        public static string Log_10 => ResourceManager.GetString("Log_10", Culture);

        public static string Log_11 => ResourceManager.GetString("Log_11", Culture);

        public static string Log_12 => ResourceManager.GetString("Log_12", Culture);

        public static string Log_2 => ResourceManager.GetString("Log_2", Culture);

        public static string Log_3 => ResourceManager.GetString("Log_3", Culture);

        public static string Log_4 => ResourceManager.GetString("Log_4", Culture);

        public static string Log_6 => ResourceManager.GetString("Log_6", Culture);

        public static string Log_7 => ResourceManager.GetString("Log_7", Culture);

        public static string Log_8 => ResourceManager.GetString("Log_8", Culture);

        public static string Log_9 => ResourceManager.GetString("Log_9", Culture);

        public static string Log_Adapt => ResourceManager.GetString("Log_Adapt", Culture);

        public static string Log_Factor => ResourceManager.GetString("Log_Factor", Culture);

        public static string Log_Itr => ResourceManager.GetString("Log_Itr", Culture);

        public static string Log_Load => ResourceManager.GetString("Log_Load", Culture);

        public static string Log_Reduction => ResourceManager.GetString("Log_Reduction", Culture);

        public static string Log_Stability => ResourceManager.GetString("Log_Stability", Culture);

        public static string Log_Step => ResourceManager.GetString("Log_Step", Culture);

        public static string Min => ResourceManager.GetString("Min", Culture);

        public static string Msg_1 => ResourceManager.GetString("Msg_1", Culture);

        public static string Msg_2 => ResourceManager.GetString("Msg_2", Culture);

        public static string Msg_3 => ResourceManager.GetString("Msg_3", Culture);

        public static string Msg_6 => ResourceManager.GetString("Msg_6", Culture);

        public static string Msg_7 => ResourceManager.GetString("Msg_7", Culture);

        /// <summary>
        /// Every read repeats the lookup, so code that writes many output rows can keep the
        /// returned string in a local instead of reading the property once per row.
        /// </summary>
        public static string Out_Displacements => ResourceManager.GetString("Out_Displacements", Culture);

        public static string Out_FinalStresses => ResourceManager.GetString("Out_FinalStresses", Culture);

        public static string Out_GravityMultiplier => ResourceManager.GetString("Out_GravityMultiplier", Culture);

        public static string Out_Hardening => ResourceManager.GetString("Out_Hardening", Culture);

        public static string Out_InitialPorePressures => ResourceManager.GetString("Out_InitialPorePressures", Culture);

        public static string Out_InitialStresses => ResourceManager.GetString("Out_InitialStresses", Culture);

        public static string Out_LoadMultiplier => ResourceManager.GetString("Out_LoadMultiplier", Culture);

        public static string Out_MaterialParameters => ResourceManager.GetString("Out_MaterialParameters", Culture);

        public static string Out_MaxDisplacement => ResourceManager.GetString("Out_MaxDisplacement", Culture);

        public static string Out_MaxMoment => ResourceManager.GetString("Out_MaxMoment", Culture);

        public static string Out_MaxNormalForce => ResourceManager.GetString("Out_MaxNormalForce", Culture);

        public static string Out_MobilizedMass => ResourceManager.GetString("Out_MobilizedMass", Culture);

        public static string Out_Plasticity => ResourceManager.GetString("Out_Plasticity", Culture);

        public static string Out_SRFactor => ResourceManager.GetString("Out_SRFactor", Culture);

        public static string Out_StageDisplacements => ResourceManager.GetString("Out_StageDisplacements", Culture);

        public static string Out_Strains => ResourceManager.GetString("Out_Strains", Culture);

        public static string Out_TotalDisplacements => ResourceManager.GetString("Out_TotalDisplacements", Culture);

        public static string Out_YieldFunction => ResourceManager.GetString("Out_YieldFunction", Culture);

        public static string Plt_AnalysisPlot => ResourceManager.GetString("Plt_AnalysisPlot", Culture);

        public static string Sol_Converged => ResourceManager.GetString("Sol_Converged", Culture);

        public static string Sol_Infeasible => ResourceManager.GetString("Sol_Infeasible", Culture);

        public static string Sol_Infinite => ResourceManager.GetString("Sol_Infinite", Culture);

        public static string Sol_NotConverged => ResourceManager.GetString("Sol_NotConverged", Culture);

        public static string Sol_Stable => ResourceManager.GetString("Sol_Stable", Culture);

        public static string Sol_Unknown => ResourceManager.GetString("Sol_Unknown", Culture);

        public static string Sol_Unstable => ResourceManager.GetString("Sol_Unstable", Culture);
    }
}
