using System.Collections.Generic;
using Synevan.Numeric;

namespace Telmeza.Conic
{
    /// <summary>
    /// A second-order cone program in primal form: minimise cᵀx subject to A x = b and x in the
    /// cones K (positions in K index x). After a solve x holds the primal and y the dual
    /// solution; p holds the settings and the exit code (p.ErrKod).
    /// </summary>
    public class SOCP
    {
        public Sparse A;
        public double[] b;
        public double[] c;
        public Sparse C;
        public double[] x;
        public double[] y;
        public SOCPpar p;
        public Dictionary<ECone, Cone> K;
    }
}
