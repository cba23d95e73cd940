using System.Linq;
using Synevan.Mesh;
using Synevan.Parameters;

namespace Telmeza.Mesh.D2
{
    public static class BackExtensions
    {
        /// <summary>
        /// Carries the sizes of the background bck over to the nodes of msh: each node of msh
        /// takes the smaller of its own size and the size at the nearest node of bck (whose
        /// coordinates are at the scale of old).
        /// </summary>
        public static void Adapt(this Back bck, SimplexMesh msh, SimplexMesh old, SynevanParameters info)
        {
            if (bck.NodCrd.Count == 0) return;
            double scl = old.SclFct == 0 ? 1 : msh.SclFct / old.SclFct;
            var crd = bck.NodCrd.ToArray();
            foreach (var brp in msh.Brp)
                foreach (var dom in brp.Dom)
                    foreach (var nod in dom.Nod)
                    {
                        int near = -1;
                        double best = double.MaxValue;
                        foreach (var c in crd)
                        {
                            double d = 0;
                            for (int j = 0; j < nod.Crd.Length; j++) d += (nod.Crd[j] - c.Value[j] * scl) * (nod.Crd[j] - c.Value[j] * scl);
                            if (d < best) { best = d; near = c.Key; }
                        }
                        if (near >= 0 && bck.NodSze.ContainsKey(near)) nod.Sze = System.Math.Min(nod.Sze, bck.NodSze[near] * scl);
                    }
        }
    }
}
