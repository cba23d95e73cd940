/*
 * The analysis types, used with HiddenAttribute.FilterEnum to decide what each application lists.
 * FilterEnum<EAnalysisType>("SolviVia") keeps the nine members from Limit to SF and drops every
 * member marked Hidden("SolviVia").
 */
namespace Synevan.Data
{
    /// <summary>
    /// The analysis types; those without stage settings in the 3-D program are hidden there.
    /// </summary>
    public enum EAnalysisType
    {
        Limit,
        SlopeStability,
        FEA,
        _2DElasto,
        Elastoplastic,
        Initial,
        LimitAnalysis,
        StrengthReduction,
        SF,
        /// <summary>
        /// Each Hidden("SolviVia") names exactly that application, so FilterEnum drops the member
        /// only for "SolviVia". Any other name keeps it, because the attribute's AppName neither is
        /// empty nor contains that name.
        /// </summary>
        [Hidden("SolviVia")] WaterFlow,
        [Hidden("SolviVia")] AccSeismic,
        [Hidden("SolviVia")] Acceleration,
        [Hidden("SolviVia")] Meshing,
        [Hidden("SolviVia")] Flow,
        [Hidden("SolviVia")] LTPre,
        [Hidden("SolviVia")] LTElastic,
        [Hidden("SolviVia")] LTMLLimit,
        [Hidden("SolviVia")] LTSTRED,
        [Hidden("SolviVia")] LTPlastic,
        [Hidden("SolviVia")] LTMLPlastic,
        [Hidden("SolviVia")] Consolidation,
        [Hidden("SolviVia")] LTHyperFrac,
        [Hidden("SolviVia")] ElastoplasticitySrm,
        [Hidden("SolviVia")] FENTON,
        [Hidden("SolviVia")] GENERAL,
        [Hidden("SolviVia")] SLOPE,
        [Hidden("SolviVia")] SRM,
        [Hidden("SolviVia")] SXI,
        [Hidden("SolviVia")] LimitEquilibrium,
        [Hidden("SolviVia")] UpperBound,
        [Hidden("SolviVia")] Strength,
        [Hidden("SolviVia")] PermanentLoading,
        [Hidden("SolviVia")] Stiffness,
        [Hidden("SolviVia")] Mohr,
        [Hidden("SolviVia")] MultiPointLoads,
        [Hidden("SolviVia")] Head,
        [Hidden("SolviVia")] Uplift,
        [Hidden("SolviVia")] Seepage,
        /// <summary>
        /// These aliases are separate public static fields without Hidden, so FilterEnum also
        /// returns them. They carry the values of FEA (2), SlopeStability (1) and Initial (5), and
        /// Distinct collapses them into those members.
        /// </summary>
        FiniteElement = FEA,
        Slope = SlopeStability,
        InitialState = Initial
    }
}
