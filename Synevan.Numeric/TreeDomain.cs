using System.Collections.Generic;

namespace Synevan.Numeric
{
    /// <summary>A result domain: its simplices, given by result node indices.</summary>
    public class TreeDomain
    {
        public int ID;
        public int Lvl;
        public List<TreeSimplex> Smp = new List<TreeSimplex>();

        public TreeDomain(int id, int lvl)
        {
            ID = id;
            Lvl = lvl;
        }
    }

    public class TreeSimplex
    {
        public int[] Nod;

        public TreeSimplex(int numNod)
        {
            Nod = new int[numNod];
        }
    }
}
