/*
 * Defines an abstract reinforcement element built on the membrane element, with an abstract
 * factory that adds nothing to the membrane factory. FillResultSubSets writes one point's values
 * into the flat nodVar array. VarKey maps a name built from the variable, category, set name and
 * result group to a starting slot, and the values themselves come from GetVarValue, evaluated at
 * the given point. Stresses, total or stage displacements and plasticity measures are written only
 * when the element has nodes of that kind and its feature is a G3Reo.
 */
using System;
using System.Linq;
using SolviVia.Model.Attributes;
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using Synevan.Mesh;
using Synevan.Data;
using Synevan.Localize.Resources;
using SolviVia.Model.Results;
using Telmeza.G3.Common;
using double3 = System.Windows.Media.Media3D.Point3D;
using int3 = System.Windows.Media.Media3D.Point3D;
using Sp.Agent.Core.Execution;
using System.Runtime.CompilerServices;

namespace Telmeza.G3.Elements {
  [AssociatedG3ResultGroup(SolviVia.Model.Enums.EG3ResultGroup.PlasticPoints)]
  [AssociatedSROption(ESROption.ReissnerMindlinUnconstrained)]
  public abstract class G3FEReo : G3FEMembrane {
    public G3FEReo(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp) : base(factory, smp, feature, femTyp) {
    }

    public G3FEReo(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup) : base(factory, smp, feature, sup) {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void FormResultSets(int dim, string dofClue, string setClue, string ctgClue, Dictionary<string, G3ResultSet> results, Dictionary<string, CriticalValue> CriticalResults, Dictionary<string, List<G3ResultVariable>> varScl) => PermutedExecutionServices2.ExecuteMethod(this, "PERMUTATION-ID-PLACEHOLDER", "METHOD-ID-PLACEHOLDER", new object[] { dim, dofClue, setClue, ctgClue, results, CriticalResults, varScl }, null, null);

    /// <summary>
    /// Returns the same nodVar array it receives. The switch runs once for each distinct category
    /// among the set's variables, and set names without a case below write nothing.
    /// </summary>
    public override double[] FillResultSubSets(SolviVia.Model.Enums.EG3ResultGroup resTyp, G3ResultSet resSet, int nod, double[] point, Dictionary<string, double[]> Var, Dictionary<string, int> VarKey, double[] nodVar) {
      double[] varVal = null;
      Type feaTyp = Fea.GetType();
      Type type = GetType();
      int dim = point.Length;
      int varKey = -1;
      G3FEM Fem = Factory.Fem;

      string grp = resTyp.ToString();
      string set = resSet.Name;
      HashSet<string> ctgs = new HashSet<string>(resSet.Variables.Values.Select(v => v.Category));

      foreach (string ctg in ctgs) {
        switch (resSet.Name) {
          case "Initial Stresses":
          case "Final Stresses": {
              if (Nod.ContainsKey(EFEDofType.Stress) && HasResults(EFEDofType.Stress)) {  // Stresses
                List<EFEDof> sigDofKey = Factory.Dof[EFEDofType.Stress].Keys.ToList();
                int sigDofVal = sigDofKey.Count;
                // Stresses are written only when a key for this category and set exists. All
                // stress components are then copied into consecutive slots, starting at that key.
                if (VarKey.TryGetValue($"σ[xx,r]{ctg}{set}{grp}", out varKey)) {
                  // Initial Stresses read the "σᵢ" array, and Final Stresses read "σ".
                  varVal = GetVarValue(Var[resSet.Name == "Initial Stresses" ? "σᵢ" : "σ"], EFEDofType.Stress, null, point);  // Stresses at this dof
                  for (int j = 0; j < sigDofVal; j++) nodVar[varKey++] = varVal[j];
                }
              }
              break;
            }
          case "Displacements": {
              if (Nod.ContainsKey(EFEDofType.Displacement) && HasResults(EFEDofType.Displacement)) {  // Displacements
                List<EFEDof> dDofKey = Factory.Dof[EFEDofType.Displacement].Keys.ToList();
                int dDofVal = dDofKey.Count;
                switch (ctg) {
                  case "Total Displacements":
                    varVal = GetVarValue(Var["u"], EFEDofType.Displacement, null, point);  // Displacements at this dof
                    if (varVal != null) {
                      // Unlike the stress case, the key is fetched with the indexer, so it must
                      // exist in VarKey whenever a value is found.
                      varKey = VarKey[$"u[x]{ctg}{set}{grp}"];
                      for (int j = 0; j < dDofVal; j++) nodVar[varKey++] = varVal[j];
                    }
                    break;
                  case "Stage Displacements":
                    varVal = GetVarValue(Var["∆u"], EFEDofType.Displacement, null, point);  // Displacements at this dof
                    if (varVal != null) {
                      varKey = VarKey[$"∆u[x]{ctg}{set}{grp}"];
                      for (int j = 0; j < dDofVal; j++) nodVar[varKey++] = varVal[j];
                    }
                    break;
                }
              }
              break;
            }
          case "Plasticity": {
              if (Nod.ContainsKey(EFEDofType.Stress) && HasResults(EFEDofType.Stress)) {
                // Three consecutive slots are used, holding the yield function, λ and the work
                // term. A slot holding NaN counts as empty and takes the first contribution
                // directly.
                varKey = VarKey[$"{Anl.Out_YieldFunction}{set}{grp}"];
                double vFun = Var.ContainsKey("f(σ′)") ? GetVarValue(Var["f(σ′)"], EFEDofType.Stress, null, point, null, 1)[0] : double.NaN;
                // The yield function keeps the largest value seen. For example, a slot holding 0.2
                // stays 0.2 when the new value is -0.1.
                nodVar[varKey] = double.IsNaN(nodVar[varKey]) ? vFun : Math.Max(nodVar[varKey], vFun);
                varKey++;
                double dLam = Var.ContainsKey("λ") ? GetVarValue(Var["λ"], EFEDofType.Stress, null, point, null, 1)[0] : double.NaN;
                // λ accumulates across calls. For example, 0.01 already stored plus 0.02 gives
                // 0.03. The work term below is summed the same way.
                nodVar[varKey] = double.IsNaN(nodVar[varKey]) ? dLam : nodVar[varKey] + dLam;
                varKey++;
                double dLWrk = Var.ContainsKey("∫σ′·∆εᵈ") ? GetVarValue(Var["∫σ′·∆εᵈ"], EFEDofType.Stress, null, point, null, 1)[0] : double.NaN;
                nodVar[varKey] = double.IsNaN(nodVar[varKey]) ? dLWrk : nodVar[varKey] + dLWrk;
                varKey++;
              }
              break;
            }
        }
      }
      return nodVar;
    }

    /// <summary>
    /// As in the plate element, the dofTyp argument is ignored, and only the feature type decides.
    /// </summary>
    public override bool HasResults(EFEDofType dofTyp = EFEDofType.ALL) => Fea is Telmeza.G3.Features.G3Reo;
  }

  public abstract class G3FEReoFactory : G3FEMembraneFactory {
    public G3FEReoFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes) : base(fem, femTyp, subTypes) {
    }
  }
}
