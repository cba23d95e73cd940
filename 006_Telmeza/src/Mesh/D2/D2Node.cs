using System.Collections.Generic;
using System.Linq;
using Synevan.Mesh;

namespace Telmeza.Mesh.D2
{
    /// <summary>A node of the 2-D mesh with its element size and the fronts it lies on.</summary>
    public class D2Node : DNode
    {
        public double Sze = double.MaxValue;
        public HashSet<Front> Frt;

        public D2Node(double[] crd)
        {
            Crd = crd;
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

    /// <summary>A simplex of the 2-D mesh on the given nodes.</summary>
    public class D2Simplex : DSimplex
    {
        public D2Simplex(D2Node[] nod, int[][] nodSet, int id)
            : base(nod, nodSet, id)
        {
        }
    }
}
