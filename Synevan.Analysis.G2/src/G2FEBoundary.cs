/*
 * Selects the local node indices of an element that lie on this boundary and collects their
 * coordinates into a matrix. GetNodes decides membership in one of three ways: a shortcut for a
 * dof with a single node, side rules or coordinate matching for G2FEJoint elements, and zero tests
 * on the rows of are for all other elements. ToMatrix works out the default fixed columns, calls
 * GetNodes with the LEFT side, and then copies each chosen node's coordinates into one row per
 * node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telmeza.Fem;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Shapes;

namespace Synevan.Analysis.G2
{
    public class G2FEBoundary : FEBoundary
    {
        internal static bool SurfaceLoadPresent = false;
    	public G2FEBoundary(FElement elt) : base(elt) { }
	    public List<int> GetNodes(List<double[]> are, EFEDofType dof, List<int> areFxd = null, EEdgeSide side= EEdgeSide.LEFT)
	    {
	        List<int> nodes = new List<int>();

            // When the dof has exactly one node, index 0 is returned at once, ahead of the joint
            // and row checks.
            if (Elt.Nod.ContainsKey(dof) && Elt.Nod[dof].Length == 1) {
                return new List<int> { 0 };
            }

            if( Elt is G2FEJoint )
	        {
                // When Smp is the element's own Smp, nodes are chosen by side rather than by
                // matching positions.
                if(Smp == Elt.Smp)
                {
                    // construction view or joint already on the boundary
                    double[][] nCrd;
                    if (dof == EFEDofType.uX)
                    {
                        nCrd = Elt.Crd;
                        switch (side)
                        {
                            case EEdgeSide.LEFT:
                                nodes.Add(1);
                                // LEFT gives node 1 and then node 2, but if nodes 1 and 2 coincide
                                // within 1e-12 the second entry is node 0 instead, for example {1,
                                // 0}.
                                nodes.Add(Vec.Equal(nCrd[1], nCrd[2], 1e-12)? 0 : 2);
                                break;
                            case EEdgeSide.RIGHT:
                                nodes.Add(2);
                                // RIGHT gives node 2, then node 1 unless nodes 0 and 1 coincide,
                                // in which case node 0; any other side leaves the list empty.
                                nodes.Add(!Vec.Equal(nCrd[0], nCrd[1], 1e-12) ? 1 : 0);
                                break;
                            default:
                                break;
                        }
                        return nodes;
                    }
                    // Uses the same side rules as the uX branch, but compares the coordinates of
                    // the dof's own nodes instead of Elt.Crd.
                    var eNods = Elt.Nod[dof];
                    switch (side)
                    {
                        case EEdgeSide.LEFT:
                            nodes.Add(1);
                            nodes.Add(Vec.Equal(eNods[1].Crd, eNods[2].Crd, 1e-12) ?  0 : 2);
                            break;
                        case EEdgeSide.RIGHT:
                            nodes.Add(2);
                            nodes.Add(!Vec.Equal(eNods[0].Crd, eNods[1].Crd, 1e-12) ? 1 : 0);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // smp view
                    for(int n = 0; n < Elt.Nod[dof].Length; n++)
                    {
                        // Node n is kept if any node in Smp.Nod has the same coordinates within
                        // 1e-12; the result follows the element's node order.
                        if( (Smp.Nod).Any(delegate(DNode dnod) { return Vec.Equal(dnod.Crd, Elt.Nod[dof][n].Crd, 1e-12); }) )
                        {
                            nodes.Add(n);
                        }
                    }
                }
                return nodes;
            }


            // not a joint
            // assume that the FElement owns the node (i.e.,
            // that the rows in boundary are on the DOF surface).
            // Don't bother with matching positions.

            if (areFxd == null) {
                // By default the fixed columns are the indices of Elt.Smp.Nod that are not
                // contained in Smp.Nod.
                areFxd = new List<int>();
                for (int n = 0; n < Elt.Smp.Nod.Length; n++) {
                    if (!Smp.Nod.Contains(Elt.Smp.Nod[n])) { areFxd.Add(n); } 
                }
            }


            for (int a = 0; a < are.Count; a++) {
                bool found = true;
                for (int j = 0; j < areFxd.Count; j++) {
                    // The comparison is exact, so a row is kept only if every fixed column is
                    // exactly zero; with no fixed columns, every row is kept. Example: with areFxd
                    // {2}, row [1,0,0] is kept and row [0,0,1] is not.
                    if (are[a][areFxd[j]] != 0) {
                        found = false; break;
                    }
                }
                if (found) { nodes.Add(a); }
            }
        

            return nodes;
	    }
	    /// <summary>
	    /// Generate a matrix of all neighbor nodal positions.
	    /// note: are's rows are associated with Elt.DOF(parTyp).Nodes! Compared against areFxd, which is based
	    /// off of the structure DOF nodes.
	    /// </summary>
	    public double[,] ToMatrix(int dim, List<double[]> are, EFEDofType parTyp, double[,] parSet = null, List<int> areFxd = null)
	    {
	        if (areFxd == null) {
                areFxd = new List<int>();
                for (int n = 0; n < Elt.Smp.Nod.Length; n++) {
                    if (!Smp.Nod.Contains(Elt.Smp.Nod[n])) { areFxd.Add(n); } 
                }
            }


	        // The side is always LEFT here, so joint elements follow the LEFT rule.
	        List<int> nodes = this.GetNodes(are, parTyp, areFxd, EEdgeSide.LEFT);

	        // A supplied parSet needs at least nodes.Count rows and dim columns, or the indexing
	        // below throws.
	        if (parSet == null) { parSet = new double[nodes.Count, dim]; }

	        if (parTyp == EFEDofType.uX)
	        {
	            for (int n = 0; n < nodes.Count; n++)
	            {
	                for (int d = 0; d < dim; d++)
	                {
	                    // For uX, only the first dim components of Elt.Crd are copied for each
	                    // node.
	                    parSet[n, d] = Elt.Crd[nodes[n]][d];
	                }
	            }
	        }
	        else
	        {
	            for (int n = 0; n < nodes.Count; n++)
	            {
	                Vec.CopyTo(Elt.Nod[parTyp][nodes[n]].Crd, parSet, n);
	            }
	        }

	        return parSet;
	    }
    }
}
