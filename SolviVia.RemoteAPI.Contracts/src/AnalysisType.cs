/*
 * Lists the analysis kinds a remote client can request. Each member takes its number from the
 * EAnalysisType member shown beside it, and the type is tied to EAnalysisType through MapTo, so a
 * cast between the two enums keeps the value. Renaming a member here leaves its number unchanged.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EAnalysisType))]
    public enum AnalysisType
    {
        Mesh = (int)EAnalysisType.Meshing,
        Flow = (int)EAnalysisType.Flow,
        InitialStress = (int)EAnalysisType.LTPre,
        Elastic = (int)EAnalysisType.LTElastic,
        LimitAnalysis = (int)EAnalysisType.LTMLLimit,
        StrengthReduction = (int)EAnalysisType.LTSTRED,
        Elastoplastic = (int)EAnalysisType.LTPlastic,
        MultiplierElastoplastic = (int)EAnalysisType.LTMLPlastic,
        Consolidation = (int)EAnalysisType.Consolidation,
        Feasibility = (int)EAnalysisType.LTHyperFrac
    }
}
