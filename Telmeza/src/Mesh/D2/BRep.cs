using System.Collections.Generic;

namespace Telmeza.Mesh.D2
{
    /// <summary>
    /// One level of the mesh (0 nodes, 1 edges, 2 faces): its domains, the counts of its nodes,
    /// simplices and interface simplices, the volume factor of a regular simplex of the level and
    /// the vertex index sets of such a simplex (node pairs, facets, facet facets, edges).
    /// </summary>
    public class BRep
    {
        public List<D2Domain> Dom = new List<D2Domain>();
        public int TotNod;
        public int TotSmp;
        public int TotIfc;
        public double VolFct;
        public int[][] NodSet;
        public int[][] SmpSet;
        public int[][] FrtSet;
        public int[][] EdgSet;
    }
}
