/*
 * Holds the per-level work arrays for facet equilibrium, on top of the base equilibrium arrays.
 * Each outer array has one slot per level from 0 to lvl.
 */
using Synevan.Numeric;
using Telmeza.G3.Common;

namespace Telmeza.G3.Elements
{
  public class G3FEFacetEquilibrium_Work : G3FEEquilibrium_Work
  {
    // member variables
    internal double[] VN;
    internal double[][][] a, c;
    internal double[][] b;
    internal double[][,] P;

    // member functions
    public G3FEFacetEquilibrium_Work(int lvl, int numVel, int nmbSts, int nodSts) : base(numVel, nmbSts, nodSts)
    {
      a = new double[lvl + 1][][]; b = new double[lvl + 1][]; c = new double[lvl + 1][][]; P = new double[lvl + 1][,]; PT = new double[lvl + 1][,];
      // For each level l, a and c are (lvl + 1)-by-numSts jagged arrays, while P and PT are
      // lvl-by-numSts matrices. With lvl = 2 that gives 3 rows against 2.
      for (int l = 0; l <= lvl; l++) { a[l] = Jag.NewDoubleJagged(lvl + 1, numSts); c[l] = Jag.NewDoubleJagged(lvl + 1, numSts); P[l] = new double[lvl, numSts]; PT[l] = new double[lvl, numSts]; }
    }
  }
}
