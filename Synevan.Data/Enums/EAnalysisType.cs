namespace Synevan.Data
{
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
        Meshing,
        Flow,
        LTPre,
        LTElastic,
        LTMLLimit,
        LTSTRED,
        LTPlastic,
        LTMLPlastic,
        Consolidation,
        LTHyperFrac,
        FiniteElement = FEA
    }
}
