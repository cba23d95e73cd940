using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Shapes;
using Telmeza.Fem;
using Telmeza.Mesh.D2;

namespace Synevan.Analysis.G2
{
    public partial class G2FEM
    {
        /// <summary>The element boundaries per domain and boundary feature.</summary>
        internal Dictionary<D2Domain, Dictionary<SynevanFeature, List<G2FEBoundary>>> Bnd = new Dictionary<D2Domain, Dictionary<SynevanFeature, List<G2FEBoundary>>>();

        /// <summary>The parameters of each node by name.</summary>
        internal Dictionary<FENode, Dictionary<string, object>> NodPar;

        /// <summary>The nodes inside an elastic zone.</summary>
        internal HashSet<FENode> NodEls;

        /// <summary>The types of the features of the model.</summary>
        internal HashSet<Type> FeatureTypes = new HashSet<Type>();

        /// <summary>
        /// Makes sure the domain has an element list for the type.
        /// </summary>
        internal void SetElementDictionary(D2Domain dom, EFEType typ, SortedList<EAnalysisType, List<EAnalysisPhase>> analyses)
        {
            if (!Elt.ContainsKey(dom)) Elt[dom] = new SortedDictionary<EFEType, List<G2FElement>>();
            if (!Elt[dom].ContainsKey(typ)) Elt[dom][typ] = new List<G2FElement>();
        }

        /// <summary>
        /// Copies the first min values of each variable of the list from one node to another.
        /// </summary>
        private void CopyVar(G2FENode nodTo, G2FENode nodFrom, Dictionary<string, int> varLst, Dictionary<string, double[]> Var, int min)
        {
            foreach (string var in varLst.Keys)
                for (int p = 0; p < min; p++)
                    Var[var][nodTo.Str + p] = Var[var][nodFrom.Str + p];
        }

        /// <summary>
        /// Sets the first min values of each variable of the list at the node from the stored values
        /// at the nodes of the simplex, weighted by the barycentric coordinates xi (one per node).
        /// </summary>
        private void GetVarValue(EFEDofType dof, int min, G2FENode nod, double[] xi, int[] nodes, Dictionary<string, double[]> Var,
            Dictionary<string, double[]> stored, Dictionary<string, int> varLst)
        {
            foreach (string var in varLst.Keys.Where(stored.ContainsKey))
                for (int p = 0; p < min; p++)
                {
                    double val = 0;
                    for (int I = 0; I < nodes.Length; I++) val += xi[I] * stored[var][nodes[I] * min + p];
                    Var[var][nod.Str + p] = val;
                }
        }
    }
}
