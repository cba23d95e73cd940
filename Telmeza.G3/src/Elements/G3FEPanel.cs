/*
 * Builds shell panel elements that can carry a reinforcement sub-element whose type comes from the
 * factory's "Reo" subtype entry. The panel factory resolves and initializes the Reo factory with
 * its own, and the element constructors later look that factory up in Fem.Factory to build the
 * sub-element. A substance panel always gets a substance reinforcement when the type is set, while
 * an application panel links to its supporting panel's reinforcement. The element also copies
 * nodal variables into per-node arrays and scales stored variables between scaled and unscaled
 * units, one DOF type at a time.
 */
using SolviVia.Model;
using Telmeza.G3.Features;
using Synevan.Data;
using Synevan.Mesh;
using SolviVia.Model.Results;
using Telmeza.Fem;
using Synevan.Numeric;
using Synevan.Localize;
using Telmeza.G3.Common;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmeza.G3.Elements
{
    /// <summary>
    /// A panel finite element has nodes at vertices, one for deformations and another one for pressures. It calculates strains, stresses (incl . plasticity)
    /// and moments, if this is the application element suppored by another reinforcement sub-element.
    /// </summary>
    [AssociatedSROption(ESROption.Standard)]
    [AssociatedG3ResultGroup(EG3ResultGroup.Surface)]
    public class G3FEPanel : G3FEShell
    {
        /// <summary>
        /// Create a finite element
        /// </summary>
        /// <param name="smp">A simplex within the mesh</param>
        public G3FEPanel(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp) : base(factory, smp, feature, femTyp)
        {
            // A null "Reo" entry means the panel gets no reinforcement sub-element.
            Type typ = factory.subTypes["Reo"];
            // The sub-element comes from the factory registered for the Reo type, which the panel
            // factory's constructor resolved.
            if (typ != null) Sub.Add(factory.Fem.Factory[typ].CreateSubstanceElement(smp, feature));
        }

        /// <summary>
        /// Create a finite element
        /// </summary>
        /// <param name="smp">A simplex within the mesh</param>
        public G3FEPanel(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup) : base(factory, smp, feature, sup)
        {
            Type typ = factory.subTypes["Reo"];
            if (typ != null)
            {
                // The supporting element is cast to a panel and its reinforcement of the same type
                // is fetched, so sup must be a G3FEPanel that holds such a sub-element.
                G3FElement reo = (sup as G3FEPanel).GetSub(typ);
                // An application reinforcement is added only when the supporting reinforcement has
                // Pressure (displacement) nodes, and it is linked to that reinforcement.
                if (reo.Nod.ContainsKey(EFEDofType.Pressure))
                    Sub.Add(factory.Fem.Factory[typ].CreateApplicationElement(smp, feature, reo));
            }
        }

        /// <summary>
        /// Interpolate the footprint variables with shape functions
        /// </summary>
        public override Dictionary<string, object> GetWeightedPar(int dim, G3FENode nod, Type femTyp, Dictionary<string, int> vars, Dictionary<string, double[]> Var, Dictionary<string, object> nodWghVar = null)
        {
            // vars gives each variable's component count d. Values with more than one component
            // start at the node's Str offset, and single values sit at its ID index. Example:
            // vars["σ′"] = 3 and nod.Str = 6 copy Var["σ′"][6], [7] and [8].
            foreach (string v in vars.Keys)
            {
                int i = vars[v] > 1 ? nod.Str : nod.ID,
                    d = vars[v],
                    id = 0; double[] W = new double[d];

                switch (v)
                {
                    // X takes the first d node coordinates.
                    case "X":
                        while (id < d) W[id] = nod.Crd[id++];
                        nodWghVar[v] = W;
                        break;
                    // A variable missing from Var leaves no entry in nodWghVar, rather than a zero
                    // array.
                    case "σ′ᵢ": case "σ′": case "ε":
                        if (Var != null && Var.ContainsKey(v))
                        {
                            for (int j = 0; j < d; j++) W[j] = Var[v][i + j];
                            nodWghVar[v] = W;
                        }
                        break;
                    case "Sˢe":
                        if (Var != null && Var.ContainsKey(v))
                        {
                            for (int j = 0; j < d; j++) W[j] = Var[v][i + j];
                            nodWghVar[v] = W;
                        }
                        break;
                    // pᶠ is not copied. It is evaluated through GetVarValue as a Lagrange DOF at
                    // the node's coordinates.
                    case "pᶠ":
                        if (Var != null && Var.ContainsKey(v)) nodWghVar[v] = GetVarValue(Var[v], EFEDofType.Lagrange, null, nod.Crd);
                        break;
                }
            }
            // The caller's dictionary is returned, filled in place.
            return nodWghVar;
        }

        /// <summary>
        /// Scale the footprint variables
        /// </summary>
        public override void ScaleVars(G3FENode nod, Dictionary<string, double[]> Var, IEnumerable<string> varLst, EFEDofType dofTyp, Dictionary<string, double> SclFct, EScalingAction action, EMappingScheme mapType = EMappingScheme.GaussLobatto, double oldSze = 1, double oldSclFct = 1)
        {
            G3FEM fem = Factory.Fem;
            Type t = GetType();

            // Unscale multiplies by the factor and any other action multiplies by its reciprocal,
            // so scaling and then unscaling restores the values. Example: with a Stress factor of
            // 1000, unscaling 2.5 gives 2500.
            switch (dofTyp)
            {
                case EFEDofType.Effective:
                    // The slot count comes from the material's effective DOFs for this element
                    // type, and slots nod.Str to nod.Str+n-1 are scaled.
                    Dictionary<EFEDof, int> dofSubKey = Mat.Dof[t][EFEDofType.Effective];
                    int n = dofSubKey.Count;     // dim+1 for stress, maybe add 1 for norm/density extra pressure
                    double stsScl = action == EScalingAction.Unscale ? SclFct["Stress"] : 1 / SclFct["Stress"],
                        fceScl = action == EScalingAction.Unscale ? SclFct["Force"] : 1 / SclFct["Force"];

                    foreach (string s in varLst.Where(name => Var.ContainsKey(name)))
                    {
                        switch (s)
                        {
                            case "σ′ᵢ": case "σ′ₒ": case "σ′":
                                for (int i = nod.Str; i < nod.Str + n; i++) Var[s][i] *= stsScl;    // stress unit
                                // A MassIntegral slot is divided by the same factor after the
                                // loop, which cancels its stress scaling when that slot lay inside
                                // the scaled range.
                                if (dofSubKey.ContainsKey(EFEDof.MassIntegral))
                                    Var[s][nod.Str + dofSubKey[EFEDof.MassIntegral]] /= stsScl;
                                break;
                            case "pᵥ":
                                // pᵥ holds one value per node, addressed by nod.ID.
                                Var[s][nod.ID] *= stsScl;
                                break;
                        }
                    }
                    break;
                case EFEDofType.Force:
                    Dictionary<EFEDof, int> dofMainKey = Factory.Dof[EFEDofType.Force];
                    int m = dofMainKey.Count;     // dim for forces
                    // Reactions here use the Stress factor and reuse fceScl, the variable declared
                    // in the Effective branch.
                    fceScl = action == EScalingAction.Unscale ? SclFct["Stress"] : 1 / SclFct["Stress"];

                    foreach (string s in varLst.Where(name => Var.ContainsKey(name)))
                    {
                        switch (s)
                        {
                            case "Rᵢ": case "R":
                                for (int i = nod.Str; i < nod.Str + m; i++) Var[s][i] *= fceScl;
                                break;
                        }
                    }
                    break;
                case EFEDofType.Pressure:
                    Dictionary<EFEDof, int> dofKey = Factory.Dof[EFEDofType.Pressure];
                    int l = dofKey.Count;
                    // Displacement variables use the Velocity factor.
                    double velScl = SclFct["Velocity"];
                    velScl = action == EScalingAction.Unscale ? velScl : 1 / velScl;

                    foreach (string s in varLst.Where(name => Var.ContainsKey(name)))
                    {
                        switch (s)
                        {
                            case "uᵢ": case "uₒ": case "u": case "∆u": case "∑∆u":
                                for (int i = nod.Str; i < nod.Str + l; i++) Var[s][i] *= velScl;    // velocity unit
                                // A Time slot is divided back after the loop so that it does not
                                // keep the velocity factor.
                                if (dofKey.ContainsKey(EFEDof.Time))
                                    Var[s][nod.Str + dofKey[EFEDof.Time]] /= velScl;               // time
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The dofTyp argument is not used, so the answer is the same for every DOF type.
        /// </summary>
        public override bool HasResults(EFEDofType dofTyp = EFEDofType.ALL)
        {
            // The result is true only when the underlying feature is a G3Panel.
            return (Fea as G3Panel) != null;
        }
    }

    /// <summary>
    /// A panel factory has errytung that is shared among panel materials
    /// </summary>
    public class G3FEPanelFactory : G3FEShellFactory
    {
        /// <summary>
        /// Create a panel element factory
        /// </summary>
        /// <param name="fem">Reference to the parent FEM</param>
        public G3FEPanelFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes) : base(fem, femTyp, subTypes)
        {
            // The Reo factory is resolved here so that Initialize and the element constructors can
            // find it in Fem.Factory.
            Type t = subTypes != null && subTypes.ContainsKey("Reo") ? subTypes["Reo"] : null;
            if (t != null) fem.ResolveFactory(t);
        }

        public override void Initialize(G3Feature feature, Type femTyp)
        {
            // The base factory is set up first, and the reinforcement factory is then initialized
            // with the same feature and element type.
            base.Initialize(feature, femTyp);
            Type t = subTypes != null && subTypes.ContainsKey("Reo") ? subTypes["Reo"] : null;
            if (t != null) Fem.Factory[t].Initialize(feature, femTyp);
        }

        /// <summary>
        /// Create the finite element
        /// </summary>
        /// <param name="smp"></param>
        /// <returns></returns>
        public override G3FElement CreateSubstanceElement(DSimplex smp, G3Feature feature)
        {
            // This is a substance panel; its constructor adds a substance reinforcement when a Reo
            // type is set.
            return new G3FEPanel(this, smp, feature, femTyp);
        }
        /// <summary>
        /// Create the finite element
        /// </summary>
        /// <param name="smp"></param>
        /// <returns></returns>
        public override G3FElement CreateApplicationElement(DSimplex smp, G3Feature feature, G3FElement sup)
        {
            // This is an application panel tied to sup; it gets a reinforcement only if sup's
            // reinforcement has Pressure nodes.
            return new G3FEPanel(this, smp, feature, sup);
        }
    }
}
