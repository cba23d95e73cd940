using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Mesh;
using Synevan.Numeric;

namespace Telmeza.Mesh.D2
{
    /// <summary>A front of the mesh generator.</summary>
    public class Front
    {
    }

    /// <summary>A node of the 2-D mesh with the fronts it lies on.</summary>
    public class D2Node : DNode
    {
        public HashSet<Front> Frt;

        public D2Node(double[] crd)
            : base(crd, 0)
        {
            Sze = double.MaxValue;
        }
    }

    public static class D2NodeExtensions
    {
        /// <summary>True when at least num of the nodes chk are among nodes.</summary>
        public static bool Contains(DNode[] nodes, DNode[] chk, int num)
        {
            return chk.Count(n => nodes.Contains(n)) >= num;
        }
    }

    /// <summary>A simplex of the 2-D mesh on the given nodes, with the fronts it lies on.</summary>
    public class D2Simplex : DSimplex
    {
        public List<Front> Frt;

        public D2Simplex(D2Node[] nod, int[][] nodSet, int id)
            : base(nod, nodSet, id)
        {
        }

        /// <summary>
        /// The measure of the simplex: 1 for a point, the signed area (or volume) when its level
        /// equals the space dimension (negative for clockwise nodes), else its length or area.
        /// </summary>
        public double Volume()
        {
            int lvl = Nod.Length - 1, dim = Nod[0].Crd.Length;
            if (lvl == 0) return 1;
            var E = new double[lvl, dim];
            for (int i = 0; i < lvl; i++)
                for (int j = 0; j < dim; j++) E[i, j] = Nod[i + 1].Crd[j] - Nod[0].Crd[j];
            double fac = Calc.Factorial(lvl);
            if (lvl == dim) return Det(E) / fac;
            var G = new double[lvl, lvl];
            for (int i = 0; i < lvl; i++)
                for (int k = 0; k < lvl; k++)
                    for (int j = 0; j < dim; j++) G[i, k] += E[i, j] * E[k, j];
            return Math.Sqrt(Math.Max(0, Det(G))) / fac;
        }

        /// <summary>
        /// The unit normal of an edge in the plane (its direction turned clockwise); zero for
        /// other simplices. mtx is not needed in the plane.
        /// </summary>
        public double[] Normal(ref double[] nor, double[,] mtx)
        {
            int dim = Nod[0].Crd.Length;
            if (nor == null || nor.Length != dim) nor = new double[dim];
            nor.Init(0);
            if (Nod.Length == 2 && dim == 2)
            {
                double dx = Nod[1].Crd[0] - Nod[0].Crd[0], dy = Nod[1].Crd[1] - Nod[0].Crd[1], len = Math.Sqrt(dx * dx + dy * dy);
                if (len > 0)
                {
                    nor[0] = dy / len;
                    nor[1] = -dx / len;
                }
            }
            return nor;
        }

        /// <summary>
        /// The data to test points against the n-simplex whose node coordinates are the rows of
        /// nod: R (and R2) the unit normal and d the offset of its line (R·x = d, in the plane),
        /// vec the rows pⱼ - p₀, gram their Gram matrix (leading n×n block) and work its inverse, and Ae that inverse with the
        /// row (pⱼ - p₀)·p₀ below it, so that Lagrange.Smp gives the area coordinates of a point
        /// x from vec·x. side selects the node taken as p₀.
        /// </summary>
        public void SetMtxNbr(int side, double[,] nod, double[] R, double[] R2, double[,] work, double[,] gram, double[,] vec, double[][] Ae, ref double d)
        {
            int n = nod.GetLength(0) - 1, dim = nod.GetLength(1);
            for (int i = 0; i < n; i++)
                for (int j = 0; j < dim; j++) vec[i, j] = nod[(side + i + 1) % (n + 1), j] - nod[side, j];
            var G = new double[n, n];
            for (int i = 0; i < n; i++)
                for (int k = 0; k < n; k++)
                {
                    for (int j = 0; j < dim; j++) G[i, k] += vec[i, j] * vec[k, j];
                    gram[i, k] = G[i, k];
                }
            work = Dense.Invert(G);
            for (int i = 0; i < n; i++)
            {
                for (int k = 0; k < n; k++) Ae[i][k] = work[i, k];
                double c = 0;
                for (int j = 0; j < dim; j++) c += vec[i, j] * nod[side, j];
                Ae[n][i] = c;
            }
            if (n == 1 && dim == 2)
            {
                double len = Math.Sqrt(G[0, 0]);
                R[0] = vec[0, 1] / len;
                R[1] = -vec[0, 0] / len;
                if (R2 != null && R2 != R) R.CopyTo(R2, 0);
                d = R[0] * nod[side, 0] + R[1] * nod[side, 1];
            }
        }

        private static double Det(double[,] M)
        {
            int n = M.GetLength(0);
            if (n == 1) return M[0, 0];
            if (n == 2) return M[0, 0] * M[1, 1] - M[0, 1] * M[1, 0];
            return M[0, 0] * (M[1, 1] * M[2, 2] - M[1, 2] * M[2, 1]) - M[0, 1] * (M[1, 0] * M[2, 2] - M[1, 2] * M[2, 0]) + M[0, 2] * (M[1, 0] * M[2, 1] - M[1, 1] * M[2, 0]);
        }
    }
}
