using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Synevan.Data;
using Synevan.Localize;
using Synevan.Localize.Resources;
using Synevan.Mesh;
using Synevan.Numeric;
using SolviVia.Model;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using SolviVia.Model.Results;
using Sp.Agent.Core.Execution;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Telmeza.G3.Elements {

    /// <summary>
    /// A membrane finite element has nodes at edges for deformations.
    /// It has no resistance to transverse shear, and membrane forces.
    /// </summary>
    [AssociatedSROption(ESROption.Standard)]
    [AssociatedG3ResultGroup(EG3ResultGroup.Surface)]
    public abstract class G3FEMembrane : G3FEFacet {

        /// <summary>
        /// Create a finite element
        /// </summary>
        /// <param name="smp">A simplex within the mesh</param>
        /// <param name="feature">Reference to the feature</param>
        public G3FEMembrane(G3FElementFactory factory, DSimplex smp, G3Feature feature, Type femTyp) : base(factory, smp, feature, femTyp) { }

        /// <summary>
        /// Create a finite element
        /// </summary>
        /// <param name="smp">A simplex within the mesh</param>
        /// <param name="feature">Reference to the feature</param>
        public G3FEMembrane(G3FElementFactory factory, DSimplex smp, G3Feature feature, G3FElement sup) : base(factory, smp, feature, sup) { }

        /// <summary>
        /// Form the strain displacement matrices for membrane forces and moments at a node in the 2D local coordinate system, 
        /// depending on the current formulation level (1, 2 …), order m (0, 1, …) and the node considered (k)
        /// </summary>
        /// <param name="lvl">Formulation level</param>
        /// <param name="k">Value of array lm (1, 2 and 3 for the examples above) for a node at which the B-matrix is calculated</param>
        /// <param name="BN">Sparse matrix BN in the 2D lccal coordinate system</param>
        /// <param name="BM">Sparse matrix BM in the 2D local coordinate system</param>
        /// <param name="PT">Element coordinate system</param>
        /// <returns>The matrix BN</returns>
        public double[,] FormB(int lvl, int k, int m, double[,] BN, double[,] BM, double[][,] PT) {
            // LM is indexed [node][order][level]; the cast yields null for a factory that is not a
            // G3FEMembraneFactory, and the indexing then throws.
            double[][][] lm = (Factory as G3FEMembraneFactory).LM;  // [node][order][level]
            // Both matrices are reused across calls, so they are zeroed first; otherwise terms
            // from the previous node pair would accumulate.
            Dense.Init(BN, 0d);
            Dense.Init(BM, 0d);
            // Levels 0 through lvl inclusive are summed, so lvl = 1 adds the contributions of
            // PT[0] and PT[1].
            for (int n = 0; n <= lvl; n++) {
                // Verify if numbers are nonzero:
                if (lm[k][m][n] != 0)
                    Dense.Plus(BN, Dense.Multiply(PT[n], lm[k][m][n], ref BM));
            }
            // BN is filled in place and also returned; BM is left holding the last scaled PT term,
            // not a separate moment matrix.
            return BN;
        }

        /// <summary>
        /// Add the B matrix for an effective stress to the global B matrix
        /// </summary>
        public override void AddB(int lvl, FENode[] velLst, FENode[] stsLst, double[,] BN, double[,] BM, double[] VN, double[][,] PT, double[][][] a, double[][] b, double[][][] c, double[][] LCS, CoordList BE, CoordList BT) {

            // A null transform means the element has no reinforcement orientation, and the B block
            // is then mapped by LCS alone.
            double[,] IReo = Mat.StressTransform();

            // Each velocity node is paired with every stress node, so the number of blocks added
            // is velLst.Length times stsLst.Length.
            for (int q = 0; q < velLst.Length; q++) {   // velLst -- Velocity node list
                G3FENode vn = (G3FENode)velLst[q];
                int p = vn.Str;

                // Str is the start index of the node's variables in the global arrays and serves
                // as the row or column offset of the block.
                for (int r = 0; r < stsLst.Length; r++) {   // stsLst -- Stress node list
                    G3FENode sn = (G3FENode)stsLst[r];
                    int s = sn.Str;

                    // FormB is specific for each Facet:
                    FormB(lvl, q, r, BN, BM, PT);

                    // The products are written into BM, one of the buffers FormB fills; FormB
                    // therefore has to run again before each pair. Entries below 1e-12 are passed
                    // as the drop tolerance.
                    BE.Add((IReo != null ? Dense.MatMul(LCS, Dense.MatMul(BN, IReo, ref BM), ref BM) : Dense.MatMul(LCS, BN, ref BM)), p, s, 1e-12);

                    // Add the bi-potential component of the stresses, the block above divided by
                    // the element size:
                    BT.Add(Dense.Divide(BM, Smp.Sze), p, s, 1e-12);
                }
            }
        }

        /// <summary>
        /// Interpolate the footprint variables with shape functions
        /// </summary>
        public override Dictionary<string, object> GetWeightedPar(int dim, G3FENode nod, Type femTyp, Dictionary<string, int> vars, Dictionary<string, double[]> Var, Dictionary<string, object> nodWghVar = null) {

            // Each entry of vars gives the number of components for a name. A width above 1
            // indexes from the node's Str offset, and a width of exactly 1 indexes by the node's
            // ID.
            foreach(string v in vars.Keys) {
                int i = vars[v] > 1 ? nod.Str : nod.ID,
                    d = vars[v],
                    id = 0;
                double[] W = new double[d];

                // Names that are not listed here are skipped silently and add nothing to the
                // result.
                switch(v) {
                    case "X":
                        while(id < d) W[id] = nod.Crd[id++];
                        // nodWghVar is written without a null check, so callers must supply a
                        // dictionary even though the parameter defaults to null.
                        nodWghVar[v] = W;
                        break;
                    // The d consecutive values starting at i are copied, so Var[v] must hold at
                    // least i + d entries.
                    case "σ′ᵢ": case "σ′": case "ε":
                        if(Var != null && Var.ContainsKey(v)) {
                            for(int j = 0; j < d; j++) W[j] = Var[v][i + j];
                            nodWghVar[v] = W;
                        }
                        break;
                    case "Sˢe":
                        if(Var != null && Var.ContainsKey(v)) {
                            for(int j = 0; j < d; j++) W[j] = Var[v][i + j];
                            nodWghVar[v] = W;
                        }
                        break;
                    case "pᶠ":
                        // The fluid pressure is evaluated at the node coordinates through the
                        // Lagrange interpolation rather than copied by index.
                        if(Var != null && Var.ContainsKey(v)) nodWghVar[v] = GetVarValue(Var[v], EFEDofType.Lagrange, null, nod.Crd);
                        break;
                }
            }
            return nodWghVar;
        }

        /// <summary>
        /// Scale the footprint variables
        /// </summary>
        public override void ScaleVars(G3FENode nod, Dictionary<string, double[]> Var, IEnumerable<string> varLst, EFEDofType dofTyp, Dictionary<string, double> SclFct, EScalingAction action, EMappingScheme mapType = EMappingScheme.GaussLobatto, double oldSze = 1, double oldSclFct = 1) {
            G3FEM fem = Factory.Fem;
            Type t = GetType();

            // Unscale multiplies by the factor and the other action divides, so unscaling after
            // scaling restores the values; with a factor of 2, a stress of 5 becomes 2.5 and then
            // 5 again.
            switch(dofTyp) {
                case EFEDofType.Effective:
                    Dictionary<EFEDof, int> dofSubKey = Mat.Dof[t][EFEDofType.Effective];
                    // n comes from the material's effective DOF table for this element type, not
                    // from the factory table, so the two may differ in size.
                    int n = dofSubKey.Count;     // dim+1 for stress, maybe add 1 for norm/density extra pressure
                    double stsScl = action == EScalingAction.Unscale ? SclFct["Stress"] : 1 / SclFct["Stress"],
                        fceScl = action == EScalingAction.Unscale ? SclFct["Force"] : 1 / SclFct["Force"];

                    foreach(string s in varLst.Where(name => Var.ContainsKey(name))) {
                        switch(s) {
                            case "σ′ᵢ": case "σ′ₒ": case "σ′":
                                for(int i = nod.Str; i < nod.Str + n; i++) Var[s][i] *= stsScl;    // stress unit
                                // The mass integral slot lies inside the range scaled just above;
                                // dividing it again leaves it unscaled overall.
                                if(dofSubKey.ContainsKey(EFEDof.MassIntegral)) Var[s][nod.Str + dofSubKey[EFEDof.MassIntegral]] /= stsScl;
                                break;
                            case "pᵥ":
                                // A pᵥ value is stored per node ID, which is a single slot, rather
                                // than per Str range.
                                Var[s][nod.ID] *= stsScl;
                                break;
                        }
                    }
                    break;
                case EFEDofType.Force:
                    Dictionary<EFEDof, int> dofMainKey = Factory.Dof[EFEDofType.Force];
                    int m = dofMainKey.Count;     // dim for forces
                    // This scales by the Force factor and assigns the fceScl variable declared in
                    // the Effective branch.
                    fceScl = action == EScalingAction.Unscale ? SclFct["Force"] : 1 / SclFct["Force"];

                    foreach(string s in varLst.Where(name => Var.ContainsKey(name))) {
                        switch(s) {
                            case "Rᵢ": case "R":
                                for(int i = nod.Str; i < nod.Str + m; i++) Var[s][i] *= fceScl;
                                break;
                        }
                    }
                    break;
                case EFEDofType.Pressure:
                    Dictionary<EFEDof, int> dofKey = Factory.Dof[EFEDofType.Pressure];
                    int l = dofKey.Count;
                    double velScl = SclFct["Velocity"];
                    velScl = action == EScalingAction.Unscale ? velScl : 1 / velScl;

                    foreach(string s in varLst.Where(name => Var.ContainsKey(name))) {
                        switch(s) {
                            case "uᵢ": case "uₒ": case "u": case "∆u": case "∑∆u":
                                for(int i = nod.Str; i < nod.Str + l; i++) Var[s][i] *= velScl;    // velocity unit
                                // Time shares the displacement block but carries the inverse unit,
                                // so it is divided back after the loop to leave it unchanged.
                                if(dofKey.ContainsKey(EFEDof.Time)) Var[s][nod.Str + dofKey[EFEDof.Time]] /= velScl;               // time
                                break;
                        }
                    }
                    break;
                case EFEDofType.Lagrange:
                    Dictionary<EFEDof, int> flwDofKey = Mat.Dof[t][EFEDofType.Lagrange];
                    int f = flwDofKey.Count;
                    // Names are matched by substring, so a name containing both "h" and "p" is
                    // scaled by the Head factor and then by the Stress factor.
                    if(varLst.Any(s => s.Contains("h"))) {
                        double freeSurfSclFct = SclFct["Head"];
                        freeSurfSclFct = action == EScalingAction.Unscale ? freeSurfSclFct : 1 / freeSurfSclFct;
                        foreach(string s in varLst.Where(name => Var.ContainsKey(name) && name.Contains("h"))) {
                            for(int i = nod.Str; i < nod.Str + f; i++) Var[s][i] *= freeSurfSclFct;    // head/pressure unit
                        }
                    }
                    if(varLst.Any(s => s.Contains("p"))) {
                        // Pressures take the Stress factor because they are assumed to share the
                        // stress unit.
                        double scaleFactor = SclFct["Stress"];     // pressure is usually derived from stress, which is same unit as scaleFactor (default units)
                        scaleFactor = action == EScalingAction.Unscale ? scaleFactor : 1 / scaleFactor;
                        foreach(string s in varLst.Where(name => Var.ContainsKey(name) && name.Contains("p"))) {
                            for(int i = nod.Str; i < nod.Str + f; i++) Var[s][i] *= scaleFactor;    // head/pressure unit
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Add all the results info to the result sets, and the category subsets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void FormResultSets(int dim, string dofClue, string setClue, string ctgClue, Dictionary<string, G3ResultSet> results, Dictionary<string, CriticalValue> CriticalResults, Dictionary<string, List<G3ResultVariable>> varScl) {
            // The body runs through licensed execution services, with the arguments passed as an
            // object array in declaration order.
            PermutedExecutionServices2.ExecuteMethod(this, "de96ecbe43554a57bdce8c84d99b2a6c", "936760337EA090E558BFDE762C64A929", new object[] { dim, dofClue, setClue, ctgClue, results, CriticalResults, varScl }, null, null);
        }

        /// <summary>
        /// Fill the result variables for a given DOF type.
        /// </summary>
        public override double[] FillResultSubSets(EG3ResultGroup resTyp, G3ResultSet resSet, int nod, double[] point, Dictionary<string, double[]> Var, Dictionary<string, int> VarKey, double[] nodVar) {
            double[] varVal = null;
            Type t = Fea.GetType(),             // type of underlying Analysis Feature
                 thisType = GetType();          // type of this element
            int dim = point.Length,
                cnt = -1;
            G3FEM fem = Factory.Fem;
            string eName = resTyp.ToString(),
                   resSetName = resSet.Name;

            // Each category is handled once, whatever the number of variables that belong to it.
            HashSet<string> categoryNames = new HashSet<string>(resSet.Variables.Values.Select(v => v.Category).ToArray());

            foreach(string s in categoryNames) {
                // Cases are selected by the set name, so a set name not listed here leaves nodVar
                // unchanged.
                switch(resSet.Name) {
                    case "Initial Stresses":
                    case "Final Stresses":
                        if(Nod.ContainsKey(EFEDofType.Effective) && HasResults(EFEDofType.Effective)) {
                            List<EFEDof> effectiveDofs = Factory.Dof[EFEDofType.Effective].Keys.ToList();
                            int n = effectiveDofs.Count;
                            var MemTypCat = Mat.Category;
                            string memStr = "";
                            // The default of 1 leaves surface forces unchanged; for beams the
                            // value becomes 1 over the area, which turns forces into stresses. An
                            // area of 2, for example, gives a factor of 0.5.
                            double crossArea = 1;   // ignored for membranes
                            switch(MemTypCat) {
                                case EMaterialCategory.Surface:     // forces = stress * thickness
                                    memStr = "n[xx]";
                                    break;
                                case EMaterialCategory.Beam:
                                    // A null area falls back to 1, and an area of zero produces
                                    // infinity.
                                    crossArea = 1 / (double)(Mat.GetValue("CrossArea", point, true) ?? 1d);
                                    memStr = "σ[xx]";
                                    break;
                            }

                          switch(s) {
                                case "Membrane Forces": case "Membrane Stresses":
                                    // VarKey gives the first slot of this group in nodVar, and cnt
                                    // then advances one slot per component.
                                    cnt = VarKey[memStr + s + resSetName + eName];
                                    varVal = GetVarValue((resSet.Name == "Initial Stresses" ? Var["σᵢ"] : Var["σ"]), EFEDofType.Effective, null, point);
                                    for(int i = 0; i < n; i++) nodVar[cnt++] = varVal[i] * crossArea;
                                    break;
                                case "Generalised Stresses":
                                    cnt = VarKey["qn" + s + resSetName + eName];
                                    varVal = GetVarValue((resSet.Name == "Initial Stresses" ? Var["σᵢ"] : Var["σ"]), EFEDofType.Effective, null, point);
                                    double[] EffStThk = new double[n];
                                    var EffStTen = Mat.StressNorm(point);
                                    // The result is the norm sqrt(σᵀ·N·σ), with N taken from the
                                    // material at the point; EffStThk is only a buffer.
                                    nodVar[cnt++] = Math.Sqrt(Calc.DotProduct(varVal, Dense.MatMul(EffStTen, varVal, ref EffStThk)));
                                    break;
                            }
                        }
                        break;
                    case "Initial Displacements":
                    case "Displacements":
                        if (Nod.ContainsKey(EFEDofType.Pressure)  && HasResults(EFEDofType.Pressure)) {
                            List<EFEDof> forceDofs = Factory.Dof[EFEDofType.Pressure].Keys.ToList();
                            int n = forceDofs.Count;
                            switch (s) {
                                case "Total Displacements":
                                    varVal = GetVarValue((resSet.Name == "Initial Displacements" ? Var["uᵢ"] : Var["u"]), EFEDofType.Pressure, null, point);
                                    // Null values are skipped, so slots belonging to missing
                                    // displacements keep their earlier contents.
                                    if (varVal != null) {
                                        cnt = VarKey["u[x]" + s + resSetName + eName];
                                        for (int i = 0; i < n; i++) nodVar[cnt++] = varVal[i];
                                    }
                                    break;
                                case "Stage Displacements":
                                    varVal = GetVarValue(Var["∆u"], EFEDofType.Pressure, null, point);
                                    if (varVal != null) {
                                        cnt = VarKey["∆u[x]" + s + resSetName + eName];
                                        for (int i = 0; i < n; i++) nodVar[cnt++] = varVal[i];
                                    }
                                    break;
                            }
                        }
                        break;
                    case "Plasticity":
                        if (Nod.ContainsKey(EFEDofType.Effective) && HasResults(EFEDofType.Effective)) {
                            // Three consecutive slots are used, holding the yield function, λ and
                            // dissipation in that order.
                            cnt = VarKey[Anl.Out_YieldFunction + resSetName + eName];
                            double Yàmax = Var.ContainsKey("f(σ′)") ? GetVarValue(Var["f(σ′)"], EFEDofType.Effective, null, point, null, 1)[0] : double.NaN;
                            // When several contributions reach one node, the yield function keeps
                            // its maximum, while λ and dissipation are summed. NaN marks a slot
                            // that has not yet been written.
                            nodVar[cnt] = double.IsNaN(nodVar[cnt]) ? Yàmax : Math.Max(nodVar[cnt], Yàmax);
                            cnt++;

                            double λ = Var.ContainsKey("λ") ? GetVarValue(Var["λ"], EFEDofType.Effective, null, point, null, 1)[0] : double.NaN;
                            // A missing λ is NaN, and adding it to a filled slot turns that slot
                            // into NaN.
                            nodVar[cnt] = double.IsNaN(nodVar[cnt]) ? λ : nodVar[cnt] + λ;
                            cnt++;

                            double disAθ = Var.ContainsKey("∫σ′·∆εᵈ") ? GetVarValue(Var["∫σ′·∆εᵈ"], EFEDofType.Effective, null, point, null, 1)[0] : double.NaN;
                            nodVar[cnt] = double.IsNaN(nodVar[cnt]) ? disAθ : nodVar[cnt] + disAθ;
                            cnt++;
                        }
                        break;
                }
            }
            return nodVar;
        }

        public override bool HasResults(EFEDofType dofTyp = EFEDofType.ALL) {
            // Results exist only when the feature is a G3Membrane.
            return (Fea as G3Membrane) != null;
        }
    }

    /// <summary>
    /// A membrane factory has errytung that is shared among membrane materials
    /// </summary>
    public abstract class G3FEMembraneFactory : G3FEFacetFactory {
        /// <summary>
        /// This is the LM table read by FormB, indexed [node][order][level].
        /// </summary>
        public double[][][] LM;

        /// <summary>
        /// Create a membrane element factory
        /// </summary>
        /// <param name="fem">Reference to the parent FEM</param>
        public G3FEMembraneFactory(G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes) : base(fem, femTyp, subTypes) { }

        /// <summary>
        /// Substance main elements carry stresses and displacements, and substance sub-elements
        /// carry stresses only. Non-substance elements carry displacements only. The result is
        /// limited to the DOF types the FEM offers.
        /// </summary>
        public override List<EFEDofType> GetDofTypes(List<EFEDofType> femDofTypes, Type feaTyp, 
                                                     bool substance, bool maintype) {
            List<EFEDofType> potTypes = new List<EFEDofType>();
            if(substance) {
                if(maintype) {
                    potTypes.Add(EFEDofType.Effective);
                    potTypes.Add(EFEDofType.Pressure);
                }
                else {
                    potTypes.Add(EFEDofType.Effective);
                }
            }
            else {
                potTypes.Add(EFEDofType.Pressure);
            }
            // Intersect keeps the order of femDofTypes and removes duplicates.
            return femDofTypes.Intersect(potTypes).ToList();
        }

        /// <summary>
        /// The offsets give each DOF's position inside a node's block. A DOF type not handled here
        /// yields an empty dictionary, which gives a count of zero in ScaleVars.
        /// </summary>
        public override Dictionary<EFEDof, int> GetDof(EFEDofType dofTyp) {
            //Predefine dictionary for potential degrees of freedom:
            Dictionary<EFEDof, int> dofDict = new Dictionary<EFEDof, int>();
            switch(dofTyp) {
                case EFEDofType.Effective:    // Solid Mechanics
                    dofDict[EFEDof.VonMises] = 0;
                    dofDict[EFEDof.Stress] = 1;
                    dofDict[EFEDof.StressIntegral] = 2;
                    break;
                case EFEDofType.Pressure:     // Solid Mechanics
                    dofDict[EFEDof.Displacement] = 0;
                    dofDict[EFEDof.Stage] = 1;
                    dofDict[EFEDof.Increment] = 2;
                    break;
                case EFEDofType.Reaction:  // Solid Mechanics
                    dofDict[EFEDof.CouplingForce] = 0;
                    dofDict[EFEDof.FieldForce] = 1;
                    dofDict[EFEDof.SurfaceForce] = 2;
                    break;
            }
            return dofDict;
        }

        /// <summary>
        /// Get feature result sets for plotting for this element
        /// </summary>
        /// <param name="results">Stage results of the feature</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<EFEDofType, List<string[]>> GetMapDictionary(G3StageResults results) {
            // The body runs through licensed execution services, and the returned object is cast
            // to the map dictionary type.
            return (Dictionary<EFEDofType, List<string[]>>)PermutedExecutionServices2.ExecuteMethod(this, "c17c0cc7dbc34522950fec3285f6787f", "936760337EA090E558BFDE762C64A929", new object[] { results }, null, null);
        }
    }
}
