using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Shapes;

namespace Telmeza.Mesh.D2
{
    public static class AnalysisExtensions
    {
        /// <summary>
        /// The discrete boundary of a shape's results: every boundary shape of dom (its child
        /// domains) that has no results in blk yet gets the result simplices along it, made of
        /// the result points of dom's simplices (dict: simplex of dom to its row in the shape's
        /// Simplexes) at the boundary simplex's nodes.
        /// </summary>
        public static void FormDicreteBoundary(ResultBlock blk, EResType typ, StageResultsData data, SimplexMesh msh, Dictionary<DSimplex, int> dict,
                                               EAnalysisType anl, D2Domain dom, int lvl)
        {
            var res = Of(blk, dom.Shp);
            if (lvl < 1 || res == null) return;
            foreach (D2Domain chl in dom.Chl)
            {
                if (chl.Smp.Count == 0 || Of(blk, chl.Shp) != null) continue;
                var shape = chl.Shp.Clone;
                var rows = new List<int[]>();
                foreach (var bnd in chl.Smp)
                {
                    var smp = dict.Keys.FirstOrDefault(s => bnd.Nod.All(n => s.Nod.Contains(n)));
                    if (smp == null) continue;
                    rows.Add(bnd.Nod.Select(n => res.Simplexes[dict[smp], Array.IndexOf(smp.Nod, n)]).ToArray());
                }
                if (rows.Count == 0) continue;
                var sr = new ShapeResults { Simplexes = new int[rows.Count, lvl], DeformableFeatures = res.DeformableFeatures };
                for (int r = 0; r < rows.Count; r++)
                    for (int j = 0; j < lvl; j++) sr.Simplexes[r, j] = rows[r][j];
                sr.BuildTree(shape, res.Points);
                blk.ShapeResults[shape] = sr;
            }
        }

        /// <summary>The results in blk of a copy of shp (copies share the shape's features).</summary>
        private static ShapeResults Of(ResultBlock blk, SynevanShape shp) =>
            blk.ShapeResults.Values.LastOrDefault(r => r.Shape != null && r.Shape.Features == shp.Features);

        /// <summary>Sets the range of every variable of the set from its values (NaN values left out).</summary>
        public static void FormRange(this ResultSet set, ResultBlock blk, SimplexMesh msh, int lvl)
        {
            foreach (var v in set.Variables.Values.Where(v => v.Values != null))
            {
                var vals = v.Values.Where(x => !double.IsNaN(x)).ToArray();
                v.Range = new ResultRange
                {
                    DataMinimumValue = vals.Length > 0 ? vals.Min() : double.NaN,
                    DataMaximumValue = vals.Length > 0 ? vals.Max() : double.NaN
                };
            }
        }
    }
}
