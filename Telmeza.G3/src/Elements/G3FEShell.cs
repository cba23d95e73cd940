/*
 * Defines a shell finite element that extends the plate element with an optional membrane
 * sub-element and adapts how nodal variables are sampled and rescaled. Both constructors look up
 * the "Membrane" sub-type in the factory and, when one is mapped, attach a membrane element made
 * by that sub-type's factory. The first constructor attaches it as a substance element; the second
 * attaches it as an application element tied to the supporting shell's own membrane.
 * GetWeightedPar copies per-node slices of named variables into a shared dictionary. ScaleVars
 * multiplies nodal slices in place by factors chosen per degree-of-freedom type and scaling
 * direction.
 */
using System;
using System.Linq;
using Synevan.Data;
using OU = Synevan.Mesh;
using G3C = Telmeza.G3.Common;
using G3F = Telmeza.G3.Features;
using Synevan.Numeric;
using System.Collections.Generic;
using SolviVia.Model.Enums;
using SolviVia.Model.Attributes;

namespace Telmeza.G3.Elements
{
    /// <summary>
    /// Shell element tagged for global scaling and the elastoplastic result group; when the factory
    /// maps a membrane type, a membrane sub-element is added to Sub next to the plate part built by
    /// the base constructor.
    /// </summary>
    [AssociatedSROption(ESROption.GlobalScaled)]
    [AssociatedG3ResultGroup(EG3ResultGroup.Elastoplastic)]
    public class G3FEShell : G3FEPlate
    {
        #region Constructors
        public G3FEShell(G3C.G3FElementFactory factory, OU.DSimplex smp, G3C.G3Feature feature, Type femTyp)
            : base(factory, smp, feature, femTyp)
        {
            // The membrane sub-element is added only when the factory maps a non-null type to
            // "Membrane"; otherwise the shell carries just what the base constructor set up.
            var subTyp = factory.subTypes["Membrane"];
            if (subTyp != null) Sub.Add(factory.Fem.Factory[subTyp].CreateSubstanceElement(smp, feature));
        }

        public G3FEShell(G3C.G3FElementFactory factory, OU.DSimplex smp, G3C.G3Feature feature, G3C.G3FElement sup)
            : base(factory, smp, feature, sup)
        {
            var subTyp = factory.subTypes["Membrane"];
            if (subTyp != null)
            {
                // The new element is tied to the supporting shell's membrane sub-element, and is
                // created only if that sub-element has translation nodes; otherwise no membrane
                // application element is added.
                var e = (sup as G3FEShell).GetSub(subTyp);
                if (e.Nod.ContainsKey(EFEDofType.Translation))
                    Sub.Add(factory.Fem.Factory[subTyp].CreateApplicationElement(smp, feature, e));
            }
        }
        #endregion

        /// <summary>
        /// Get weighted parameters for this element. Must be implemented in a derived class. 
        /// In a finite element these are parameters as function of variables in solutions, but sampled at specific weigted positions to avoid ad-hoc 
        /// schemes for sampling (like sampling in so-called Barlow points). 
        /// </summary>
        /// <param name="dim">Dimension</param>
        /// <param name="nod">Nodes for this element</param>
        /// <param name="femTyp">Type for the finite element calling this method</param>
        /// <param name="vars">Variables and their corresponding size</param>
        /// <param name="Var">Double arrays with variables</param>
        /// <param name="nodWghVar">Already weighted parameters as function of variables.</param>
        public override Dictionary<string, object> GetWeightedPar(int dim, G3C.G3FENode nod, Type femTyp,
            Dictionary<string, int> vars, Dictionary<string, double[]> Var, Dictionary<string, object> nodWghVar)
        {
            // For all variables
            foreach (var name in vars.Keys)
            {
                // Look for different variables
                int i, siz = vars[name];
                // Vector variables (size above 1) are stored in per-node blocks starting at the
                // node's Str offset, scalars at the node ID; e.g. siz 3 with Str 12 reads entries
                // 12, 13 and 14, while siz 1 with ID 5 reads entry 5.
                int str = siz > 1 ? nod.Str : nod.ID;
                double[] tmp = new double[siz];

                switch (name)
                {
                    // The interpolation point is the node's first siz coordinates, taken straight
                    // from the node rather than from Var.
                    case "X":
                        // Interpolation point
                        for (i = 0; i < siz; i++)
                            tmp[i] = nod.Crd[i];
                        nodWghVar[name] = tmp;
                        break;
                    case "σ′ᵢ":
                    case "σ′":
                    case "ε":
                        // Look for variables
                        if (Var != null && Var.ContainsKey(name))
                        {
                            for (i = 0; i < siz; i++)
                                tmp[i] = Var[name][str + i];
                            nodWghVar[name] = tmp;
                        }
                        break;
                    case "Sˢe":
                        // Look for variables
                        if (Var != null && Var.ContainsKey(name))
                        {
                            for (i = 0; i < siz; i++)
                                tmp[i] = Var[name][str + i];
                            nodWghVar[name] = tmp;
                        }
                        break;
                    // The flow pressure is evaluated through GetVarValue with the Flow dof type
                    // and the node coordinates instead of being copied as a slice, so str is not
                    // used here.
                    case "pᶠ":
                        // Look for variables
                        if (Var != null && Var.ContainsKey(name))
                            nodWghVar[name] = GetVarValue(Var[name], EFEDofType.Flow, null, nod.Crd, null);
                        break;
                    // Names with no case here are ignored and leave nodWghVar untouched.
                    default:
                        break;
                }
            }
            // The dictionary passed in is returned, filled in place.
            return nodWghVar;
        }

        /// <summary>
        /// Rescales nodal values in Var in place for one dof type: Down multiplies by the factor
        /// taken from SclFct, any other action multiplies by its reciprocal, so Down followed by Up
        /// restores the values up to rounding. Only names in varLst that also exist in Var are
        /// touched, and dof types without a case leave Var unchanged.
        /// </summary>
        public override void ScaleVars(G3C.G3FENode nod, Dictionary<string, double[]> Var, IEnumerable<string> varLst,
            EFEDofType dofTyp, Dictionary<string, double> SclFct, EScalingAction action,
            EMappingScheme mapType = EMappingScheme.Strain, double oldSze = 1.0, double oldSclFct = 1.0)
        {
            var fem = Factory.Fem;
            // GetType returns the runtime type even when called through base, so the material dof
            // tables are looked up by this element's actual class.
            var matTyp = base.GetType();
            switch (dofTyp)
            {
                case EFEDofType.Rotation:
                    Dictionary<EFEDof, int> dR = this.Mat.Dof[matTyp][EFEDofType.Rotation];
                    int dim = dR.Count;
                    // The Stress and Force keys are read as soon as the Rotation case is taken, so
                    // SclFct must hold both even when no listed variable matches.
                    double stressFac = action == EScalingAction.Down ? SclFct["Stress"] : 1.0 / SclFct["Stress"];
                    double momFac = action == EScalingAction.Down ? SclFct["Force"] : 1.0 / SclFct["Force"];

                    foreach (string name in varLst.Where((string name) => Var.ContainsKey(name)))
                    {
                        switch (name)
                        {
                            case "σ′ᵢ":
                            case "σ′ₒ":
                            case "σ′":

                                // All dim entries of the node's block are scaled, then the RotZ
                                // entry is divided back so its value is net unchanged; e.g. with
                                // factor 2 and RotZ at offset 2, entries 0 and 1 double and entry
                                // 2 keeps its value.
                                for (int k = nod.Str; k < nod.Str + dim; k++) Var[name][k] *= stressFac;
                                if (dR.ContainsKey(EFEDof.RotZ))
                                    Var[name][nod.Str + dR[EFEDof.RotZ]] /= stressFac;

                                break;

                            case "pᵥ":
                                // pᵥ holds a single value per node, indexed by node ID.
                                Var[name][nod.ID] *= stressFac;
                                break;
                        }
                    }
                    break;

                case EFEDofType.Water:
                    Dictionary<EFEDof, int> dW = Factory.Dof[EFEDofType.Water];
                    int W = dW.Count;
                    // Water reactions are scaled with the Stress factor, stored in momFac.
                    momFac = action == EScalingAction.Down ? SclFct["Stress"] : 1.0 / SclFct["Stress"];
                    foreach (string name in varLst.Where((string name) => Var.ContainsKey(name)))
                    {
                        switch (name)
                        {
                            case "Rᵢ":
                            case "R":
                                // Each of the node's W water components, starting at Str, gets the
                                // same factor.
                                for (int i = nod.Str; i < nod.Str + W; i++) Var[name][i] *= momFac;
                                break;

                            default:
                                break;
                        }
                    }
                    break;

                case EFEDofType.Translation:
                    Dictionary<EFEDof, int> dT = Factory.Dof[EFEDofType.Translation];
                    int T = dT.Count;
                    double velFac = SclFct["Velocity"];
                    velFac = action == EScalingAction.Down ? velFac : 1.0 / velFac;

                    foreach (string name in varLst.Where((string name) => Var.ContainsKey(name)))
                    {
                        switch (name)
                        {
                            case "uᵢ":
                            case "uₒ":
                            case "u":
                            case "∆u":
                            case "∑∆u":

                                // Every translation component is scaled by the velocity factor
                                // except UZ, which is divided back to its original value, as with
                                // RotZ above.
                                for (int i = nod.Str; i < nod.Str + T; i++) Var[name][i] *= velFac;
                                if (dT.ContainsKey(EFEDof.UZ))
                                    Var[name][nod.Str + dT[EFEDof.UZ]] /= velFac;
                                break;

                            default:
                                break;
                        }
                    }
                    break;

                case EFEDofType.Flow:
                    Dictionary<EFEDof, int> dF = this.Mat.Dof[matTyp][EFEDofType.Flow];
                    int F = dF.Count;

                    // The Head and Stress factors are looked up only when some listed name
                    // contains "h" or "p", so those keys are needed only then; a name containing
                    // both letters is scaled by both factors.
                    if (varLst.Any((string s) => s.Contains("h")))
                    {
                        double headFac = SclFct["Head"];
                        headFac = action == EScalingAction.Down ? headFac : 1.0 / headFac;

                        foreach (string name in varLst.Where((string name) => Var.ContainsKey(name) && name.Contains("h")))
                        {
                            // The node's F flow components, starting at Str, are scaled.
                            for (int i = nod.Str; i < nod.Str + F; i++) Var[name][i] *= headFac;
                        }
                    }

                    if (varLst.Any((string s) => s.Contains("p")))
                    {
                        double presFac = SclFct["Stress"];
                        presFac = action == EScalingAction.Down ? presFac : 1.0 / presFac;

                        foreach (string name in varLst.Where((string name) => Var.ContainsKey(name) && name.Contains("p")))
                        {
                            for (int i = nod.Str; i < nod.Str + F; i++) Var[name][i] *= presFac;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// True only when the element's feature is a G3Shell; dofTyp does not affect the answer.
        /// </summary>
        public override bool HasResults(EFEDofType dofTyp = EFEDofType.ALL)
        {
            return Fea is G3F.G3Shell;
        }
    }
}
