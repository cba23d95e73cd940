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
        Consolidation,
        ElastoplasticitySrm,
        FENTON,
        GENERAL,
        SLOPE,
        SRM,
        SXI
    }
}
