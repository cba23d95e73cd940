using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Shapes;
using Telmeza.Fem;
using Telmeza.Mesh.D2;

namespace Synevan.Analysis.G2
{
    /// <summary>
    /// The variables of a finite-element model kept per shape at the model's nodes, averaged over
    /// the nodes at the same place, with the elements as simplices over those points to map the
    /// values onto another model.
    /// </summary>
    public class Store
    {
        /// <summary>Per kind of unknown, the variables kept and their number of values per node.</summary>
        internal Dictionary<EFEDofType, Dictionary<string, int>> VarLst;

        /// <summary>Per shape, its points and simplices.</summary>
        internal Dictionary<SynevanShape, StoreShape> ShpVar = new Dictionary<SynevanShape, StoreShape>();

        /// <summary>Per shape, output element type and kind of unknown, the values of each variable at the points.</summary>
        internal Dictionary<SynevanShape, Dictionary<EFEType, Dictionary<EFEDofType, Dictionary<string, double[]>>>> VarSet =
            new Dictionary<SynevanShape, Dictionary<EFEType, Dictionary<EFEDofType, Dictionary<string, double[]>>>>();

        /// <summary>The scale factor of the model the values come from.</summary>
        internal double SclFct = 1;

        /// <summary>
        /// Keeps the variables of varLst of the model fem from var, each averaged over the nodes at
        /// the same place; num values are kept per node when the list gives none.
        /// </summary>
        internal Store StoreVarAveraged(G2FEM fem, Dictionary<string, double[]> var, Dictionary<EFEDofType, Dictionary<string, int>> varLst, int num)
        {
            VarLst = varLst;
            SclFct = fem.Mesh.SclFct;
            var sums = new Dictionary<SynevanShape, Dictionary<EFEType, Dictionary<EFEDofType, Dictionary<string, List<double>>>>>();
            var counts = new Dictionary<SynevanShape, List<int>>();
            foreach (D2Domain dom in fem.Elt.Keys)
            {
                SynevanShape shp = dom.Shp;
                if (!ShpVar.ContainsKey(shp))
                {
                    ShpVar[shp] = new StoreShape();
                    sums[shp] = new Dictionary<EFEType, Dictionary<EFEDofType, Dictionary<string, List<double>>>>();
                    counts[shp] = new List<int>();
                }
                StoreShape store = ShpVar[shp];
                foreach (EFEType typ in fem.Elt[dom].Keys)
                {
                    EFEType typ_o = FElement.TypMap.ContainsKey(typ) ? FElement.TypMap[typ] : typ;
                    if (!sums[shp].ContainsKey(typ_o)) sums[shp][typ_o] = new Dictionary<EFEDofType, Dictionary<string, List<double>>>();
                    foreach (G2FElement elt in fem.Elt[dom][typ])
                    {
                        foreach (EFEDofType dof in elt.Nod.Keys.Where(varLst.ContainsKey))
                        {
                            if (!sums[shp][typ_o].ContainsKey(dof)) sums[shp][typ_o][dof] = varLst[dof].Keys.ToDictionary(v => v, v => new List<double>());
                            var smp = new TreeSimplex(elt.Nod[dof].Length);
                            for (int n = 0; n < elt.Nod[dof].Length; n++)
                            {
                                FENode nod = elt.Nod[dof][n];
                                int pnt = store.PointOf(nod.Crd);
                                smp.Nod[n] = pnt;
                                while (counts[shp].Count <= pnt) counts[shp].Add(0);
                                counts[shp][pnt]++;
                                foreach (string v in varLst[dof].Keys.Where(var.ContainsKey))
                                {
                                    int size = varLst[dof][v] > 0 ? varLst[dof][v] : num;
                                    List<double> sum = sums[shp][typ_o][dof][v];
                                    while (sum.Count < (pnt + 1) * size) sum.Add(0);
                                    for (int p = 0; p < size; p++) sum[pnt * size + p] += var[v][nod.Str + p];
                                }
                            }
                            store.Trees.Add(smp);
                        }
                    }
                }
            }
            foreach (SynevanShape shp in sums.Keys)
            {
                VarSet[shp] = new Dictionary<EFEType, Dictionary<EFEDofType, Dictionary<string, double[]>>>();
                foreach (EFEType typ_o in sums[shp].Keys)
                {
                    VarSet[shp][typ_o] = new Dictionary<EFEDofType, Dictionary<string, double[]>>();
                    foreach (EFEDofType dof in sums[shp][typ_o].Keys)
                    {
                        VarSet[shp][typ_o][dof] = new Dictionary<string, double[]>();
                        foreach (string v in sums[shp][typ_o][dof].Keys)
                        {
                            int size = varLst[dof][v] > 0 ? varLst[dof][v] : num;
                            double[] avg = sums[shp][typ_o][dof][v].ToArray();
                            for (int i = 0; i < avg.Length; i++) avg[i] /= Math.Max(1, counts[shp][i / size]);
                            VarSet[shp][typ_o][dof][v] = avg;
                        }
                    }
                }
                ShpVar[shp].TreePoints = ShpVar[shp].Points.ToArray();
            }
            return this;
        }

        /// <summary>The points and simplices of one shape.</summary>
        internal class StoreShape
        {
            internal readonly List<double[]> Points = new List<double[]>();
            private readonly Dictionary<long, int> index = new Dictionary<long, int>();
            internal double[][] TreePoints;
            internal SimplexTree Trees = new SimplexTree();

            /// <summary>The index of the point at crd, added when new.</summary>
            internal int PointOf(double[] crd)
            {
                long hash = crd.GetArrayHashCode();
                if (!index.ContainsKey(hash))
                {
                    index[hash] = Points.Count;
                    Points.Add(crd);
                }
                return index[hash];
            }
        }
    }
}
