namespace Synevan.Data
{
    /// <summary>
    /// The unit system of the project: metric (Factor 1) or US customary (IsUs, with the factor
    /// that turns its values into the engine's units).
    /// </summary>
    public static class Metrics
    {
        public static bool IsUs { get; set; }

        public static double Factor { get; set; } = 1;

        /// <summary>The unit lengths are given in: feet (US) or metres</summary>
        public static string LengthUnitCode => IsUs ? "ft" : "m";
    }
}
