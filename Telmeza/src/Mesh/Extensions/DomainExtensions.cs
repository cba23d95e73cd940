using System.Collections.Generic;
using System.Linq;
using Synevan.Shapes;
using Telmeza.Mesh.D2;

namespace Synevan.Mesh.Extensions
{
    public static class DomainExtensions
    {
        /// <summary>
        /// True when every mesh node on the edges of inner lies inside, or on, the polygon the
        /// mesh of the edges of outer forms in msh.
        /// </summary>
        public static bool DiscreteContains(Face outer, Face inner, SimplexMesh msh)
        {
            var seg = outer.Edges.Select(ek => msh.GetDomain(ek.Edge)).Where(d => d != null)
                .SelectMany(d => d.Smp).Where(s => s.Nod.Length == 2)
                .Select(s => new[] { s.Nod[0].Crd, s.Nod[1].Crd }).ToList();
            var pts = inner.Edges.Select(ek => msh.GetDomain(ek.Edge)).Where(d => d != null)
                .SelectMany(d => d.Smp).SelectMany(s => s.Nod).Select(n => n.Crd).Distinct();
            return seg.Count > 0 && pts.All(p => Inside(seg, p));
        }

        /// <summary>Ray casting along +x; a point on a segment counts as inside.</summary>
        private static bool Inside(List<double[][]> seg, double[] p)
        {
            bool inside = false;
            foreach (var s in seg)
            {
                double[] a = s[0], b = s[1];
                double cross = (b[0] - a[0]) * (p[1] - a[1]) - (b[1] - a[1]) * (p[0] - a[0]);
                if (System.Math.Abs(cross) < 1e-12 && p[0] >= System.Math.Min(a[0], b[0]) - 1e-12 && p[0] <= System.Math.Max(a[0], b[0]) + 1e-12
                    && p[1] >= System.Math.Min(a[1], b[1]) - 1e-12 && p[1] <= System.Math.Max(a[1], b[1]) + 1e-12) return true;
                if ((a[1] > p[1]) != (b[1] > p[1]) && p[0] < a[0] + (p[1] - a[1]) * (b[0] - a[0]) / (b[1] - a[1])) inside = !inside;
            }
            return inside;
        }
    }
}
