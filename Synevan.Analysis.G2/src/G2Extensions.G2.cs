using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Synevan.Data;
using Synevan.Parameters;
using Telmeza.Fem;

namespace Synevan.Analysis.G2
{
    public static partial class G2Extensions
    {
        /// <summary>The description of the unknown (its Description attribute), or its name.</summary>
        public static string GetDescription(EFEDof dof)
        {
            var field = typeof(EFEDof).GetField(dof.ToString());
            var attribute = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).Cast<DescriptionAttribute>().FirstOrDefault();
            return attribute?.Description ?? dof.ToString();
        }

        /// <summary>
        /// Keeps the hardening variables of the stress nodes of fem in step with the values: with
        /// isSource the values are taken into the node parameters (under their variable names),
        /// otherwise the node parameters are written back into the values. The tag names the call.
        /// </summary>
        public static void SyncVars(string tag, G2FEM fem, bool isSource, double[] UpdatedValues)
        {
            if (fem?.NodPar == null || FENode.MatDof == null || FENode.MatVar == null) return;
            foreach (var entry in fem.NodPar)
            {
                FENode nod = entry.Key;
                Material mat = nod.Elt?.Mat;
                if (mat == null || !FENode.MatDof.ContainsKey(mat) || !FENode.MatDof[mat].ContainsKey(nod.Typ)) continue;
                foreach (var dof in FENode.MatDof[mat][nod.Typ].Where(d => FENode.MatVar.ContainsKey(d.Key)))
                {
                    int i = nod.Str + dof.Value;
                    if (i >= UpdatedValues.Length) continue;
                    if (isSource) entry.Value[FENode.MatVar[dof.Key]] = UpdatedValues[i];
                    else if (entry.Value.ContainsKey(FENode.MatVar[dof.Key])) UpdatedValues[i] = (double)entry.Value[FENode.MatVar[dof.Key]];
                }
            }
        }

        /// <summary>
        /// Adds to the node parameters the double-valued parameters of the material at the node
        /// (scaled or not) and the material's yield criterion under "Yield".
        /// </summary>
        public static Dictionary<string, object> SetYieldPara(Material mat, G2FEM fem, G2FENode nod, Dictionary<string, object> nodPar, EAnalysisType anlTyp,
            SynevanParameters info, Dictionary<object, double> par, bool scaled)
        {
            AddParameters(mat, nod.Crd.Select(x => x / fem.Mesh.SclFct).ToArray(), nodPar, scaled);
            nodPar["Yield"] = new Yield(mat);
            return nodPar;
        }

        /// <summary>
        /// Adds to the node parameters the double-valued parameters of the material at the node
        /// (scaled or not), for the head (flow) unknowns.
        /// </summary>
        public static Dictionary<string, object> SetHeadPara(Material mat, G2FENode nod, Dictionary<string, object> nodPar, EAnalysisType anlTyp,
            SynevanParameters info, Dictionary<object, double> par, bool scaled)
        {
            AddParameters(mat, nodPar.ContainsKey("X") ? (double[])nodPar["X"] : nod.Crd, nodPar, scaled);
            return nodPar;
        }

        private static void AddParameters(Material mat, double[] point, Dictionary<string, object> nodPar, bool scaled)
        {
            if (mat?.Parameters == null) return;
            foreach (PropertyDescriptor prop in mat.Parameters.Properties)
            {
                object value = mat.GetParameterValue(prop.Name, point, scaled);
                if (value is double) nodPar[prop.Name] = value;
            }
        }
    }
}
