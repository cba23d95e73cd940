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
        WaterFlow,
        AccSeismic,
        Acceleration,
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
        ElastoplasticitySrm,
        FENTON,
        GENERAL,
        SLOPE,
        SRM,
        SXI,
        FiniteElement = FEA,
        InitialState = Initial
    }
}
