using System.Collections.Generic;
using System.Linq;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Parameters;
using Synevan.Shapes;

namespace Telmeza.Mesh.D2
{
    /// <summary>
    /// The background mesh: every node's size, coordinates, neighbours and the simplices of each
    /// level that touch it, the simplices of each level by number, and the search tree.
    /// </summary>
    public class Back
    {
        public Dictionary<int, double> NodSze = new Dictionary<int, double>();
        public Dictionary<int, double[]> NodCrd = new Dictionary<int, double[]>();
        public Dictionary<int, List<int>>[] NodSmp;
        public Dictionary<int, List<int>> NodNbr = new Dictionary<int, List<int>>();
        public Dictionary<DNode, DNode> NodIdx;
        public Dictionary<int, DSimplex>[] Smp;
        public Dictionary<List<SynevanShape>, Box> RefBox = new Dictionary<List<SynevanShape>, Box>();
        public HashSet<SynevanShape> Connectors;
        public Tree Tre;
        public double SclFct = 1;

        public Back(int dim)
        {
            NodSmp = new Dictionary<int, List<int>>[dim + 1];
            Smp = new Dictionary<int, DSimplex>[dim + 1];
            for (int i = 0; i <= dim; i++)
            {
                NodSmp[i] = new Dictionary<int, List<int>>();
                Smp[i] = new Dictionary<int, DSimplex>();
            }
        }

        /// <summary>
        /// Carries the sizes of this background over to the nodes of msh: each node of msh takes
        /// the smaller of its own size and the size at the nearest node of this background (in
        /// the coordinates of old, whose scale factor this background keeps).
        /// </summary>
        public void Adapt(SimplexMesh msh, SimplexMesh old, SynevanParameters info)
        {
            if (NodCrd.Count == 0) return;
            double scl = old.SclFct == 0 ? 1 : msh.SclFct / old.SclFct;
            var crd = NodCrd.ToArray();
            foreach (var brp in msh.Brp)
                foreach (var dom in brp.Dom)
                    foreach (D2Node nod in dom.Nod)
                    {
                        int near = -1;
                        double best = double.MaxValue;
                        foreach (var c in crd)
                        {
                            double d = 0;
                            for (int j = 0; j < nod.Crd.Length; j++) d += (nod.Crd[j] - c.Value[j] * scl) * (nod.Crd[j] - c.Value[j] * scl);
                            if (d < best) { best = d; near = c.Key; }
                        }
                        if (near >= 0 && NodSze.ContainsKey(near)) nod.Sze = System.Math.Min(nod.Sze, NodSze[near] * scl);
                    }
        }
    }
}
