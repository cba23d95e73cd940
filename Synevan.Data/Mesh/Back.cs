using System.Collections.Generic;
using Synevan.Numeric;
using Synevan.Shapes;

namespace Synevan.Mesh
{
    /// <summary>
    /// The background mesh: simplices and node tables per level, node coordinates, sizes and
    /// neighbours, and the search tree of the top-level simplices.
    /// </summary>
    public class Back
    {
        public Dictionary<int, DSimplex>[] Smp;
        public Dictionary<int, List<int>>[] NodSmp;
        public Dictionary<int, double[]> NodCrd = new Dictionary<int, double[]>();
        public Dictionary<int, double> NodSze = new Dictionary<int, double>();
        public Dictionary<int, List<int>> NodNbr = new Dictionary<int, List<int>>();
        public Dictionary<DNode, DNode> NodIdx;
        public Dictionary<List<SynevanShape>, Box> RefBox = new Dictionary<List<SynevanShape>, Box>();
        public HashSet<SynevanShape> Connectors;
        public Tree Tre;
        public double SclFct = 1.0;

        public Back(int dim)
        {
            Smp = new Dictionary<int, DSimplex>[dim + 1];
            NodSmp = new Dictionary<int, List<int>>[dim + 1];
            for (var i = 0; i <= dim; i++)
            {
                Smp[i] = new Dictionary<int, DSimplex>();
                NodSmp[i] = new Dictionary<int, List<int>>();
            }
        }
    }
}
