using System.Collections.Generic;
using System.Linq;
using Synevan.Numeric;

namespace Synevan.Mesh
{
    /// <summary>
    /// A box tree over simplices: a cell holding more than the allowed number of simplices is split
    /// into children by halving the box along each axis; a simplex goes to the child holding its
    /// centroid.
    /// </summary>
    public class Tree
    {
        public Box Box;
        public List<DSimplex> Smp = new List<DSimplex>();
        public Tree[] Chl;

        public static Tree MakeTree(DSimplex[] simplices, int dim, int maxElems, int numChildren, Box box)
        {
            var tree = new Tree { Box = box };
            tree.Smp.AddRange(simplices);
            tree.Split(dim, maxElems, numChildren, 0);
            return tree;
        }

        private void Split(int dim, int maxElems, int numChildren, int depth)
        {
            // Depth is bounded so that simplices sharing one centroid cannot split without end.
            if (Smp.Count <= maxElems || depth > 32 || numChildren != 1 << dim)
                return;
            var mid = Box.Bot.Plus(Box.Top).Divide(2.0);
            Chl = new Tree[numChildren];
            for (var c = 0; c < numChildren; c++)
            {
                var bot = new double[dim];
                var top = new double[dim];
                for (var a = 0; a < dim; a++)
                {
                    var upper = (c >> a & 1) == 1;
                    bot[a] = upper ? mid[a] : Box.Bot[a];
                    top[a] = upper ? Box.Top[a] : mid[a];
                }
                Chl[c] = new Tree { Box = new Box(dim, bot, top) };
            }
            foreach (var s in Smp)
            {
                var c = 0;
                for (var a = 0; a < dim; a++)
                    if (s.Cnt[a] >= mid[a])
                        c |= 1 << a;
                Chl[c].Smp.Add(s);
            }
            Smp = new List<DSimplex>();
            foreach (var child in Chl)
                child.Split(dim, maxElems, numChildren, depth + 1);
        }
    }
}
