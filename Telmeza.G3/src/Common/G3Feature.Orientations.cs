using System.Collections.Generic;

namespace Telmeza.G3.Common
{
    public abstract partial class G3Feature
    {
        /// <summary>
        /// Orientations by node from rows "index, v1..vm" (the layout of G3ValueFeature.FillValues);
        /// a null list keeps the orientations as they are.
        /// </summary>
        /// <param name="idxLst">rows of a node index followed by its orientation vector</param>
        /// <param name="n">dimension of the nodes</param>
        /// <param name="m">length of the orientation vectors (n when -1)</param>
        public Dictionary<int, double[]> FillOrientations(List<double[]> idxLst, int n, int m = -1)
        {
            if (idxLst == null) return Orn;
            int dim = m == -1 ? n : m;
            var orn = new Dictionary<int, double[]>();
            foreach (double[] l in idxLst)
            {
                if (l.Length < dim + 1) continue;
                var v = new double[dim];
                for (int i = 0; i < dim; i++) v[i] = l[i + 1];
                orn[(int)l[0]] = v;
            }
            return orn;
        }
    }
}
