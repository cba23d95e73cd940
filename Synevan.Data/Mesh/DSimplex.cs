using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Numeric;

namespace Synevan.Mesh
{
    /// <summary>
    /// A simplex of a mesh (point, edge, triangle, tetrahedron) with its level (nodes - 1), its
    /// superior simplices (Sup), faces (Fce) and domain. Sze is its measure: signed when the level
    /// equals the space dimension (negative for inverted node order), else the plain length/area.
    /// </summary>
    public partial class DSimplex
    {
        /// <summary>
        /// Height of the regular simplex of unit edge per level, from SetSimplexFactors.
        /// </summary>
        public static double[] SmpHgt = new double[0];

        /// <summary>
        /// Per level, the local node indices of each face (face i leaves out node i).
        /// </summary>
        public static int[][][] FceSet = new int[0][][];

        public int ID;
        public DNode[] Nod;
        public List<DSimplex> Sup = new List<DSimplex>();
        public List<DSimplex> Fce = new List<DSimplex>();
        public DDomain Dom;
        public Box Box;
        public double Sze;
        public double[] Cnt;

        public DSimplex(DNode[] nodes, int[][] nodSet, int id)
        {
            Nod = nodes;
            ID = id;
            Update();
        }

        public int Lvl => Nod.Length - 1;

        /// <summary>
        /// Recomputes centroid, box and measure from the node coordinates.
        /// </summary>
        public void Update()
        {
            var dim = Nod[0].Crd.Length;
            Cnt = new double[dim];
            Box = new Box(dim);
            foreach (var n in Nod)
            {
                Cnt = Cnt.Plus(n.Crd);
                Box.Union(n.Crd);
            }
            Cnt = Cnt.Divide(Nod.Length);
            Sze = Measure();
        }

        /// <summary>
        /// Swaps the first two nodes, which turns the orientation and the sign of Sze.
        /// </summary>
        public void SwapNodes()
        {
            if (Nod.Length < 2)
                return;
            var n = Nod[0];
            Nod[0] = Nod[1];
            Nod[1] = n;
            Sze = Measure();
        }

        /// <summary>
        /// The signed measure (see Sze), computed from the current nodes.
        /// </summary>
        public double Volume() => Measure();

        /// <summary>
        /// The unit normal of a simplex one level below the space dimension (an edge in the plane,
        /// a triangle in space), oriented by the node order; a zero vector for other simplices.
        /// Written into normal, which is made when it is missing or of another size.
        /// </summary>
        public double[] Normal(ref double[] normal, double[,] mtx = null)
        {
            var dim = Nod[0].Crd.Length;
            if (normal == null || normal.Length != dim)
                normal = new double[dim];
            normal.Init(0.0);
            if (Lvl == 1 && dim == 2)
            {
                var e = Nod[1].Crd.Minus(Nod[0].Crd);
                normal[0] = e[1];
                normal[1] = -e[0];
            }
            else if (Lvl == 2 && dim == 3)
            {
                var a = Nod[1].Crd.Minus(Nod[0].Crd);
                var b = Nod[2].Crd.Minus(Nod[0].Crd);
                normal[0] = a[1] * b[2] - a[2] * b[1];
                normal[1] = a[2] * b[0] - a[0] * b[2];
                normal[2] = a[0] * b[1] - a[1] * b[0];
            }
            var length = normal.Norm();
            if (length > 0)
                normal.Multiply(1.0 / length, normal);
            return normal;
        }

        /// <summary>
        /// The normal turned, when needed, to point away from the given point (e.g. the centroid of
        /// the solid the simplex bounds).
        /// </summary>
        public double[] CheckNormal(double[] normal, double[] point)
        {
            return Calc.DotProduct(Cnt.Minus(point), normal) < 0 ? normal.Multiply(-1.0, normal) : normal;
        }

        /// <summary>
        /// The node coordinates, one row per node; written into target when it is given.
        /// </summary>
        public double[][] ToJagged(double[][] target = null)
        {
            var crd = target ?? new double[Nod.Length][];
            for (var i = 0; i < Nod.Length; i++)
                crd[i] = Nod[i].Crd;
            return crd;
        }

        /// <summary>
        /// The superior simplex on the given side (+1 or -1) of this one, the side being the sign of
        /// the direction from this centroid to the superior's centroid along the orientation; null
        /// when there is none.
        /// </summary>
        public DSimplex GetSuper(int side, double[] orientation)
        {
            return Sup.FirstOrDefault(s => Math.Sign(Calc.DotProduct(s.Cnt.Minus(Cnt), orientation)) == Math.Sign(side));
        }

        /// <summary>
        /// The faces of this simplex that no other simplex of its level shares, as node id arrays.
        /// Neighbours are found through the node-to-simplex table of the level; when domain types are
        /// given, only neighbours in a domain of one of those types count.
        /// </summary>
        public List<int[]> GetBoundaryAre(Dictionary<int, List<int>>[] nodSmp, Dictionary<int, DSimplex>[] smp, List<Type> domainTypes)
        {
            var bounds = new List<int[]>();
            foreach (var face in FceSet[Lvl])
            {
                var ids = face.Select(i => Nod[i].ID).ToArray();
                IEnumerable<int> shared = nodSmp[Lvl][ids[0]];
                foreach (var id in ids.Skip(1))
                    shared = shared.Intersect(nodSmp[Lvl][id]);
                var neighbours = shared.Where(s => s != ID).Select(s => smp[Lvl][s])
                    .Where(s => domainTypes.Count == 0 || (s.Dom != null && domainTypes.Contains(s.Dom.GetType())));
                if (!neighbours.Any())
                    bounds.Add(ids);
            }
            return bounds;
        }

        private double Measure()
        {
            var k = Lvl;
            if (k == 0)
                return 1.0;
            var dim = Nod[0].Crd.Length;
            var e = new double[k][];
            for (var i = 0; i < k; i++)
                e[i] = Nod[i + 1].Crd.Minus(Nod[0].Crd);
            double det;
            if (k == dim)
            {
                det = Determinant(e);
            }
            else
            {
                var gram = new double[k][];
                for (var i = 0; i < k; i++)
                {
                    gram[i] = new double[k];
                    for (var j = 0; j < k; j++)
                        gram[i][j] = Calc.DotProduct(e[i], e[j]);
                }
                det = Math.Sqrt(Math.Max(0, Determinant(gram)));
            }
            return det / Calc.Factorial(k);
        }

        private static double Determinant(double[][] m)
        {
            var n = m.Length;
            var a = m.Select(r => (double[])r.Clone()).ToArray();
            var det = 1.0;
            for (var c = 0; c < n; c++)
            {
                var p = c;
                for (var r = c + 1; r < n; r++)
                    if (Math.Abs(a[r][c]) > Math.Abs(a[p][c]))
                        p = r;
                if (a[p][c] == 0)
                    return 0;
                if (p != c)
                {
                    var t = a[p];
                    a[p] = a[c];
                    a[c] = t;
                    det = -det;
                }
                det *= a[c][c];
                for (var r = c + 1; r < n; r++)
                {
                    var f = a[r][c] / a[c][c];
                    for (var j = c; j < n; j++)
                        a[r][j] -= f * a[c][j];
                }
            }
            return det;
        }
    }
}
