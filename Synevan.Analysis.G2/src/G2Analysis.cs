/*
 * Gathers finite element result values into flat per-node arrays held in a dictionary keyed by
 * destination name. Each varSet row holds five entries in order: the source result set key, the
 * category, the variable name, the destination key and the DOF name. GetVarPos maps DOF names to
 * offsets within a node's block of slots. GetVarValue and CopyVar both use that map to find a
 * value from a node's start index.
 */
#region

using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;
using Telmeza.Fem;
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Shapes;
using Synevan.Shared;

#endregion

namespace Synevan.Analysis.G2
{
    public partial class G2Analysis
    {
        #region Get and Set

        private static void GetVarValue(ResultBlock block, int strVar, int strNod, double[] smpShp, int[] nodes,
             List<string[]> varSet, Dictionary<string, double[]> Var, Dictionary<string, int> varPos)
        {
            // Check if all shape function values are greater than -1E-8
            bool max = smpShp.Min() > -1.0E-8;
            // Loops through variables
            for (int v = 0; v < varSet.Count; v++)
            {
                double[] dst = Var[varSet[v][3]];
                foreach (KeyValuePair<string, ResultSet> variableSetToOutput in block.ResultSets.Where(r => r.Key == varSet[v][0]))
                {
                    ResultSet resSet = variableSetToOutput.Value;
                    ResultVariable varFrom = resSet.Variables.Values.FirstOrDefault(r => r.Category == varSet[v][1] && r.Name == varSet[v][2]);
                    if (varFrom != null && varPos.ContainsKey(varSet[v][4]))
                    {
                        int p = varPos.ContainsKey(varSet[v][4]) ? strVar + varPos[varSet[v][4]] : strNod;
                        for (int n = 0; n < nodes.Length; n++)
                        {
                            // Averaged result sets store one value per block position, so the node
                            // number is mapped through block.Indexes. Other result sets are
                            // indexed by node number directly.
                            int i = resSet.Averaged ? block.Indexes[nodes[n]] : nodes[n]; // Not all variables can be averaged, eg. extp
                            double din = varFrom.Values[i];
                            // Values are added to whatever dst already holds, so repeated calls
                            // accumulate rather than replace. NaN entries are skipped but still
                            // count in the nodes.Length divisor.
                            if (!double.IsNaN(din)) dst[p] += max ? din * smpShp[n] : din / nodes.Length;
                        }
                    }
                }
            }
        }

        private Dictionary<string, int> GetVarPos(EFEType femTyp, EFEDofType dofTyp, Material mat)
        {
            Dictionary<string, int> varPos = new Dictionary<string, int>();
            // A DOF layout defined for the material takes precedence over the default layout for
            // the element type.
            Dictionary<EFEDof, int> dofSet = FENode.MatDof[mat].ContainsKey(dofTyp) ? FENode.MatDof[mat][dofTyp] : FENode.Dof[femTyp][dofTyp];
            foreach (EFEDof dof in dofSet.Keys)
            {
                varPos[dof.ToString()] = dofSet[dof];
            }
            return varPos;
        }

        private void CopyVar(G2FENode nodTo, G2FENode nodFrom, List<string[]> varSet, Dictionary<string, double[]> Var, Dictionary<string, int> varPos)
        {
            for (int v = 0; v < varSet.Count; v++)
            {
                double[] dst = Var[varSet[v][3]];
                if (varPos.ContainsKey(varSet[v][4]))
                {
                    int p = varPos[varSet[v][4]];
                    // The target node's slot is overwritten with the source node's value. DOF
                    // names missing from varPos are left untouched.
                    dst[nodTo.Str + p] = dst[nodFrom.Str + p];
                }
            }
        }

        #endregion
    }
}
