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
        AccSeismic,
        Acceleration,
        Consolidation,
        ElastoplasticitySrm,
        FENTON,
        GENERAL,
        SLOPE,
        SRM,
        SXI,
        WaterFlow
    }
}
