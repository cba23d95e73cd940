using Synevan.Data;

namespace Synevan.Analysis.G2
{
    /// <summary>
    /// What a finite-element model is made for: the analysis type, the element code and the
    /// dimensionality of the problem.
    /// </summary>
    public class FEInfo
    {
        public EAnalysisType AnalysisType;
        public EFECode ElementCode;
        public EDimensionality Dimensionality;
    }
}
