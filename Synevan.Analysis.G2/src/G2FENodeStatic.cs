using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Numeric;
using Telmeza.Fem;

namespace Synevan.Analysis.G2
{
    /// <summary>
    /// Node-wise helpers of the plane finite-element model: node parameters and the scaling of
    /// mapped node values.
    /// </summary>
    public static class G2FENodeStatic
    {
        /// <summary>
        /// Adds to nodPar, for each entry of dic, the first dic[key] coordinates of the node in model
        /// units (the mesh coordinates over the mesh scale factor).
        /// </summary>
        internal static Dictionary<string, object> GetWeightedPar(G2FENode nod, G2FElement elt, G2FEM fem, EFEType typAsm, EFECode code,
            Dictionary<string, int> dic, object weights, Dictionary<string, object> nodPar)
        {
            nodPar = nodPar ?? new Dictionary<string, object>();
            foreach (var entry in dic)
                nodPar[entry.Key] = nod.Crd.Take(entry.Value).Select(x => x / fem.Mesh.SclFct).ToArray();
            return nodPar;
        }

        /// <summary>
        /// Scales the values of the variables at the node mapped from a model of scale factor
        /// sclFctFrom: with Setup, each value is multiplied by the table factor of its variable (when
        /// the table has one). The element types, scheme and volume do not change the factor.
        /// </summary>
        internal static void ScaleVars(G2FENode nod, Dictionary<string, double[]> Var, IEnumerable<string> vars, EFEType typ_o, EFECode typ,
            EFEDofType dof, Dictionary<string, double> sclFct, EScalingAction action, EMappingScheme scheme, double volume, double sclFctFrom)
        {
            if (action != EScalingAction.Setup || sclFct == null) return;
            int num = FENode.MatDof != null && nod.Elt?.Mat != null && FENode.MatDof.ContainsKey(nod.Elt.Mat) && FENode.MatDof[nod.Elt.Mat].ContainsKey(dof)
                ? FENode.MatDof[nod.Elt.Mat][dof].Count : 1;
            foreach (string var in vars.Where(v => sclFct.ContainsKey(v) && Var.ContainsKey(v)))
                for (int p = 0; p < num && nod.Str + p < Var[var].Length; p++)
                    Var[var][nod.Str + p] *= sclFct[var];
        }
    }
}
