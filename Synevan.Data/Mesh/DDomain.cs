using System.Collections.Generic;
using System.Linq;
using Synevan.Numeric;

namespace Synevan.Mesh
{
    /// <summary>
    /// A discrete domain of a mesh level: its simplices, interface simplices, size, box, and the
    /// domains above (Sup) and below (Chl) it.
    /// </summary>
    public class DDomain
    {
        public int ID;
        public int Lvl;
        public double Sze;
        public Box Box;
        public List<DSimplex> Smp = new List<DSimplex>();
        public List<DSimplex> Ifc = new List<DSimplex>();
        public List<DDomain> Sup = new List<DDomain>();
        public List<DDomain> Chl = new List<DDomain>();

        public DDomain(int id, int lvl)
        {
            ID = id;
            Lvl = lvl;
        }

        /// <summary>
        /// The simplex of this domain whose nodes are all nodes of the given simplex, or null.
        /// </summary>
        public DSimplex GetSimplex(DSimplex simplex)
        {
            var ids = new HashSet<int>(simplex.Nod.Select(n => n.ID));
            return Smp.FirstOrDefault(s => s.Nod.All(n => ids.Contains(n.ID)));
        }

        public override string ToString() => "Domain " + ID + " (level " + Lvl + ")";
    }
}
