using System.Collections.Generic;
using System.Linq;
using Synevan.Numeric;

namespace Telmeza.Conic
{
    /// <summary>
    /// Cone kinds. F free, L linear (x ≥ 0), Q quadratic (x₀ ≥ ‖x₁..‖), R rotated quadratic
    /// (2x₀x₁ ≥ ‖x₂..‖², x₀, x₁ ≥ 0). The other members key the transform tables.
    /// </summary>
    public enum ECone
    {
        F,
        L,
        Q,
        R,
        V,
        X2,
        X3,
        X2R,
        SOC,
        ThreeDims,
        Dilation,
        MohrCoulomb
    }

    /// <summary>Settings the optimisation transforms read.</summary>
    public enum EOptControl
    {
        Step,
        MltAlt1Vlu,
        MltAlt2Vlu,
        QuadForm,
        MultPlsVal,
        AbsToMax,
        AbsToMaxVal
    }

    /// <summary>The blocks of one cone kind: block i starts at Pos[i] and has Con[i] entries.</summary>
    public class Cone
    {
        public List<int> Pos;
        public List<int> Con;

        public Cone(int capacity)
        {
            Pos = new List<int>(capacity);
            Con = new List<int>(capacity);
        }
    }

    public static class ConeExtensions
    {
        /// <summary>Gives every cone kind missing from K an empty Cone.</summary>
        public static Dictionary<ECone, Cone> Init(Dictionary<ECone, Cone> K)
        {
            foreach (ECone c in (ECone[])System.Enum.GetValues(typeof(ECone)))
                if (!K.ContainsKey(c)) K[c] = new Cone(0);
            return K;
        }

        /// <summary>
        /// Keeps Pos and Con of every kind in step: with sort the blocks are put in order of
        /// position; with merge blocks of L that follow one another without gap become one.
        /// </summary>
        public static Dictionary<ECone, Cone> Sync(Dictionary<ECone, Cone> K, bool sort, bool merge)
        {
            foreach (var cone in K.Values)
            {
                if (sort)
                {
                    var order = Enumerable.Range(0, cone.Pos.Count).OrderBy(i => cone.Pos[i]).ToList();
                    var pos = order.Select(i => cone.Pos[i]).ToList();
                    var con = order.Select(i => cone.Con[i]).ToList();
                    cone.Pos.Clear(); cone.Pos.AddRange(pos);
                    cone.Con.Clear(); cone.Con.AddRange(con);
                }
            }
            if (merge && K.TryGetValue(ECone.L, out var lin))
            {
                for (int i = lin.Pos.Count - 1; i > 0; i--)
                    if (lin.Pos[i - 1] + lin.Con[i - 1] == lin.Pos[i])
                    {
                        lin.Con[i - 1] += lin.Con[i];
                        lin.Pos.RemoveAt(i);
                        lin.Con.RemoveAt(i);
                    }
            }
            return K;
        }

        /// <summary>
        /// Fills P with the inverse square of the Nesterov-Todd scaling, W⁻², block by block: 1/tet2
        /// on each linear entry, and (2·(Jw)(Jw)ᵀ - J)/tet2 on each quadratic cone (J = diag(q)).
        /// H and C, when given, are added to P, and d to its diagonal. blocks, when given, receives the size of each diagonal
        /// block in order. P is filled in place and returned.
        /// </summary>
        public static Sparse FillP(Dictionary<ECone, Cone> K, Sparse P, Sparse H, List<int> blocks, double[] w, double[] q, double[] tet, double[] tet2, Sparse C, double[] d)
        {
            int n = w.Length;
            var crd = new CoordList(n, n);
            var lin = K[ECone.L];
            blocks?.Clear();
            for (int i = 0; i < lin.Pos.Count; i++)
                for (int pos = lin.Pos[i]; pos < lin.Pos[i] + lin.Con[i]; pos++)
                {
                    crd.Add(1 / tet2[pos], pos, pos, 0, false);
                    blocks?.Add(1);
                }
            int lenL = (int)lin.Con.Sum(-1);
            var qua = K[ECone.Q];
            for (int i = 0; i < qua.Pos.Count; i++)
            {
                int str = qua.Pos[i], len = qua.Con[i];
                double t2 = tet2[lenL + i];
                for (int j = str; j < str + len; j++)
                    for (int k = str; k < str + len; k++)
                        crd.Add((2 * q[j] * w[j] * q[k] * w[k] - (j == k ? q[j] : 0)) / t2, j, k, 0, false);
                blocks?.Add(len);
            }
            if (H != null) crd.Add(H, 0, 0, 0, false, false);
            if (C != null) crd.Add(C, 0, 0, 0, false, false);
            if (d != null) for (int i = 0; i < n; i++) crd.Add(d[i], i, i, 0, false);
            var S = crd.ToSparse(0, false, true);
            P.NumRow = S.NumRow;
            P.NumCol = S.NumCol;
            P.Idr = S.Idr;
            P.Col = S.Col;
            P.Cmp = S.Cmp;
            return P;
        }
    }
}
