using Telmeza.G3.Common;

namespace Telmeza.G3.Analyses
{
    /// <summary>
    /// FEM data of an elastic stage: the common G3 finite element model.
    /// </summary>
    public class G3Elastic_FEM : G3FEM
    {
        public G3Elastic_FEM(G3Analysis analysis) : base(analysis) { }
    }
}
