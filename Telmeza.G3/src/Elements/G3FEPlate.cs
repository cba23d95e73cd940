/*
 * Defines a plate finite element and its factory. The element can carry a hinge sub-element,
 * created through the hinge type's own factory when the factory's subTypes map names a "Hinge"
 * type. The plate factory resolves and initializes that hinge factory alongside itself, so the
 * element constructors can reach it through Fem.Factory. The element also gathers nodal values for
 * weighting by variable name, and it rescales stored nodal arrays in place between original and
 * scaled units, with a factor chosen per degree-of-freedom type. Results are reported only when
 * the element's feature is a G3Plate.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media.Media3D;
using Synevan.Data;
using Synevan.Localize.Resources;
using Synevan.Mesh;
using SolviVia.Model.Attributes;
using Telmeza.G3.Common;
using Telmeza.G3.Features;

namespace Telmeza.G3.Elements {
  [AssociatedG3ResultGroup(SolviVia.Model.Enums.EG3ResultGroup.PlasticPoints)]
  [AssociatedSROption(ESROption.ReissnerMindlinUnconstrained)]
  public class G3FEPlate : G3FEStep {

    /// <summary>
    /// Substance constructor: when the factory lists a hinge type, a hinge substance element on the
    /// same simplex and feature is added to Sub.
    /// </summary>
    public G3FEPlate(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp) : base(factory, smp, feature, femTyp) {
      Type hingeTyp = factory.subTypes["Hinge"];
      if (hingeTyp != null) Sub.Add(factory.Fem.Factory[hingeTyp].CreateSubstanceElement(smp, feature));
    }

    /// <summary>
    /// Application constructor: sup must be a G3FEPlate, because its hinge sub-element is read as
    /// the support of the new hinge element.
    /// </summary>
    public G3FEPlate(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup) : base(factory, smp, feature, sup) {
      Type hingeTyp = factory.subTypes["Hinge"];
      if (hingeTyp != null) {
        G3FElement subSup = (sup as G3FEPlate).GetSub(hingeTyp);
        // The hinge application element is added only when the supporting hinge element has
        // displacement nodes.
        if (subSup.Nod.ContainsKey(EFEDofType.Displacement)) Sub.Add(factory.Fem.Factory[hingeTyp].CreateApplicationElement(smp, feature, subSup));
      }
    }

    [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
    public override Dictionary<string, Object> GetWeightedPar(int dim, G3FENode nod, Type femTyp, Dictionary<string, int> vars, Dictionary<string, double[]> Var, Dictionary<string, Object> nodWghVar) {
      foreach (string varStr in vars.Keys) {
        // Multi-component variables start at the node's Str offset in the flat array, while
        // single-component ones are indexed by the node ID.
        int idx = vars[varStr] > 1 ? nod.Str : nod.ID;
        int vLen = vars[varStr];
        double[] varVal = new double[vLen];
        switch (varStr) {
          case "X":
            // Coordinates come from the node itself rather than from Var, so they are written even
            // when Var is null.
            for (int i = 0; i < vLen; i++) varVal[i] = nod.Crd[i];
            nodWghVar[varStr] = varVal;
            break;
          case "σ′ᵢ":
          case "σ′":
          case "ε":
            // Values are copied only when the variable exists in Var, so a missing stress or
            // strain array leaves any earlier entry in nodWghVar unchanged.
            if (Var != null && Var.ContainsKey(varStr)) {
              for (int i = 0; i < vLen; i++) varVal[i] = Var[varStr][idx + i];
              nodWghVar[varStr] = varVal;
            }
            break;
          case "Sˢe":
            if (Var != null && Var.ContainsKey(varStr)) {
              for (int i = 0; i < vLen; i++) varVal[i] = Var[varStr][idx + i];
              nodWghVar[varStr] = varVal;
            }
            break;
          case "pᶠ":
            // Fluid pressure is not copied by index but evaluated at the node's coordinates
            // through GetVarValue.
            if (Var != null && Var.ContainsKey(varStr)) nodWghVar[varStr] = GetVarValue(Var[varStr], EFEDofType.Fluidpressure, null, nod.Crd);
            break;
        }
      }
      return nodWghVar;
    }

    /// <summary>
    /// Scales the entries for one node in each listed Var array in place. Original multiplies by
    /// the factor from SclFct, and any other action multiplies by its reciprocal. For example, with
    /// SclFct["Stress"] = 1000, Original multiplies by 1000 and the reverse action by 0.001.
    /// </summary>
    public override void ScaleVars(G3FENode nod, Dictionary<string, double[]> Var, IEnumerable<string> varLst, EFEDofType dofTyp, Dictionary<string, double> SclFct, EScalingAction action, EMappingScheme mapType = EMappingScheme.Initial, double oldSze = 1, double oldSclFct = 1) {
      G3FEM Fem = Factory.Fem;
      Type type = GetType();

      switch (dofTyp) {
        case EFEDofType.Stress: {
            Dictionary<EFEDof, int> dofDct = Mat.Dof[type][EFEDofType.Stress];
            int numDof = dofDct.Count;
            double stressScl = action == EScalingAction.Original ? SclFct["Stress"] : 1 / SclFct["Stress"];
            double forceScl = action == EScalingAction.Original ? SclFct["Force"] : 1 / SclFct["Force"];

            foreach (string vrs in varLst.Where(name => Var.ContainsKey(name))) {
              switch (vrs) {
                case "σ′ᵢ":
                case "σ′ₒ":
                case "σ′":
                  // Every stress component of the node is scaled first, and the Sy entry, if
                  // present, is then divided back. With stressScl = 2, a component of 5 becomes
                  // 10, while Sy returns to 5.
                  for (int varStr = nod.Str; varStr < nod.Str + numDof; varStr++) Var[vrs][varStr] *= stressScl;
                  if (dofDct.ContainsKey(EFEDof.Sy)) Var[vrs][nod.Str + dofDct[EFEDof.Sy]] /= stressScl;
                  break;
                case "pᵥ":
                  // This variable holds one value per node, so it is indexed by the node ID rather
                  // than by the Str offset.
                  Var[vrs][nod.ID] *= stressScl;
                  break;
              }
            }
            break;
          }
        case EFEDofType.Force: {
            Dictionary<EFEDof, int> dofDct = Factory.Dof[EFEDofType.Force];
            int numDof = dofDct.Count;
            double forceScl = action == EScalingAction.Original ? SclFct["Stress"] : 1 / SclFct["Stress"];

            foreach (string vrs in varLst.Where(name => Var.ContainsKey(name))) {
              switch (vrs) {
                case "Rᵢ":
                case "R":
                  for (int varStr = nod.Str; varStr < nod.Str + numDof; varStr++) Var[vrs][varStr] *= forceScl;
                  break;
              }
            }
            break;
          }
        case EFEDofType.Displacement: {
            Dictionary<EFEDof, int> dofDct = Factory.Dof[EFEDofType.Displacement];
            int numDof = dofDct.Count;
            double displScl = SclFct["Velocity"];
            displScl = action == EScalingAction.Original ? displScl : 1 / displScl;

            foreach (string vrs in varLst.Where(name => Var.ContainsKey(name))) {
              switch (vrs) {
                case "uᵢ":
                case "uₒ":
                case "u":
                case "∆u":
                case "∑∆u":
                  for (int varStr = nod.Str; varStr < nod.Str + numDof; varStr++) Var[vrs][varStr] *= displScl;
                  // The rotation entry Rz is scaled with the other components and then divided
                  // back, so it keeps its unscaled value.
                  if (dofDct.ContainsKey(EFEDof.Rz)) Var[vrs][nod.Str + dofDct[EFEDof.Rz]] /= displScl;
                  break;
              }
            }
            break;
          }
        case EFEDofType.Fluidpressure: {
            Dictionary<EFEDof, int> dofDct = Mat.Dof[type][EFEDofType.Fluidpressure];
            int numDof = dofDct.Count;

            // Names are matched by substring, so a name containing both "h" and "p" is scaled by
            // both the head factor and the pressure factor.
            if (varLst.Any(s => s.Contains("h"))) {
              double hdScl = SclFct["Head"];
              hdScl = action == EScalingAction.Original ? hdScl : 1 / hdScl;
              foreach (string vrs in varLst.Where(name => Var.ContainsKey(name) && name.Contains("h")))
                for (int varStr = nod.Str; varStr < nod.Str + numDof; varStr++) Var[vrs][varStr] *= hdScl;
            }
            if (varLst.Any(s => s.Contains("p"))) {
              double prScl = SclFct["Stress"];
              prScl = action == EScalingAction.Original ? prScl : 1 / prScl;
              foreach (string vrs in varLst.Where(name => Var.ContainsKey(name) && name.Contains("p")))
                for (int varStr = nod.Str; varStr < nod.Str + numDof; varStr++) Var[vrs][varStr] *= prScl;
            }
            break;
          }
      }
    }

    /// <summary>
    /// The dofTyp argument is not consulted. Only the feature type decides.
    /// </summary>
    public override bool HasResults(EFEDofType dofTyp = EFEDofType.ALL) => Fea is G3Plate;
  }

  /// <summary>Factory of Finite elements of this type.</summary>
  public class G3FEPlateFactory : G3FEStepFactory {
    /// <summary>
    /// The hinge factory is resolved when the plate factory is built, so that Fem.Factory[hingeTyp]
    /// can be found later in Initialize and in the element constructors.
    /// </summary>
    public G3FEPlateFactory(G3FEM fem, Type femTyp, Dictionary<string,Type> subTypes) : base(fem, femTyp,subTypes) {
      Type hingeTyp = subTypes != null && subTypes.ContainsKey("Hinge") ? subTypes["Hinge"] : null;
      if (hingeTyp != null) fem.ResolveFactory(hingeTyp, null);
    }

    public override void Initialize(G3Feature feature, Type femTyp) {
      // The base initialization runs first, and the hinge factory is then initialized with the
      // same feature and element type.
      base.Initialize(feature, femTyp);
      Type hingeTyp = subTypes != null && subTypes.ContainsKey("Hinge") ? subTypes["Hinge"] : null;
      if (hingeTyp != null) Fem.Factory[hingeTyp].Initialize(feature, femTyp);
    }
    
    /// <summary>
    /// Creates a plate element that owns its own nodes.
    /// </summary>
    public override G3FElement CreateSubstanceElement(DSimplex smp, G3Feature feature) => new G3FEPlate(this, smp, feature, femTyp);

    /// <summary>
    /// Creates a plate element that is applied on the existing element sup.
    /// </summary>
    public override G3FElement CreateApplicationElement(DSimplex smp, G3Feature feature, G3FElement sup) => new G3FEPlate(this, smp, feature, sup);
  }
}
