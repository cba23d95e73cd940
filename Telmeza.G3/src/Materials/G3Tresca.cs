/*
 * Implements an undrained, associated, non-hardening Tresca soil material for the G3 finite
 * element code. The constructor copies the fields of an existing Material, and every parameter is
 * then read through GetValue, which looks up Par, evaluates a spatially varying MaterialParameter
 * at a point and can undo the stress or unit-weight scaling. ParametersValid checks strength,
 * stiffness and unit weight at each domain box vertex. InitNodeParameters stores reduced undrained
 * strengths per node, GetYieldPara turns them into yield parameters, and Transform or Update hand
 * those to the cone routines in Transforms. FormC and FormK0 fill caller-supplied matrices in
 * place.
 */
using Telmeza.Conic;
using Telmeza.Fem;
using Telmeza.Extensions;
using Telmeza.G3.Common;
using Telmeza.Transform;
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Parameters;
using Sp.Agent.Core.Execution;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

namespace Telmeza.G3.Materials
{
    /// <summary>
    /// Strength is cohesion only: a single su, or a compression and extension pair suc and sue,
    /// optionally with a tension cut-off described by kt and Phit.
    /// </summary>
    internal class G3Tresca : G3Material
    {
        #region Properties

        /// <summary>
        /// Return the type of plasticity allowed for this material.
        /// </summary>
        public override bool Associated
        {
            get
            {
                // Fixed at true, which makes ConstantDilation always false below.
                return true;
            }
        }

        /// <summary>
        /// Return the drainage type for this material.
        /// </summary>
        public override EDrainage Drainage
        {
            get
            {
                // Fixed regardless of the material's parameter values.
                return EDrainage.Undrained;
            }
        }

        /// <summary>
        /// Return whether of the soil has linearly plastic behavior.
        /// </summary>
        public override bool LinearPlastic
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns a boolean whether the soil elastic behavior is linear (if true), or if the 
        /// soil elasticity is not defined or not linear (if false).
        /// </summary>
        public override bool LinearElastic
        {
            get
            {
                // Only a Rigid parameter set counts as non-linear, so Bulk and Shear both report
                // linear elasticity.
                return (EParSet)GetValue("ParSet") != EParSet.Rigid;
            }
        }

        /// <summary>
        /// Return whether the soil dilation is constant.
        /// </summary>
        public override bool ConstantDilation
        {
            get
            {
                // Associated is always true here, so this always returns false and InitNodeDamping
                // always adds an "eps" entry for the Stiffness category.
                return !Associated && (EDilationCap)GetValue("UseDilationCap") != EDilationCap.Yes;
            }
        }

        /// <summary>
        /// Returns a boolean whether the soil has a single yield surface (if true), or if the soil has 
        /// defined cap(s) (if false).
        /// </summary>
        public override bool SingleYield
        {
            get
            {
                // Any tension cut-off value other than No means a second surface, so the soil is
                // no longer single-yield.
                return (EYesNo)GetValue("UseTensionCutOff") == EYesNo.No;
            }
        }

        /// <summary>
        /// Return whether the yield function for this soil hardens.
        /// </summary>
        public override bool Hardens
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Return whether the soil weight is non-zero
        /// </summary>
        public override bool HasWeight
        {
            get
            {
                // A missing GammaDry counts as weightless, and so does one whose largest data
                // value is at most 1e-16.
                if (Par.ContainsKey("GammaDry") && (Par["GammaDry"] as MaterialParameter).Data[0].MaxValue() > 1e-16)
                    return true;
                else
                    return false;
            }
        }

        #endregion // Properties

        public G3Tresca(Material material)
        {
            // Without DeclaredOnly, GetFields also returns public and protected fields inherited
            // by Material, but not private fields of its base classes. Each value is assigned
            // as-is, so reference-type fields end up shared with the source material rather than
            // cloned.
            var fields = typeof(Material).GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            foreach (var field in fields)
                field.SetValue(this, field.GetValue(material));
        }

        /// <summary>
        /// Results are combined with &amp;=, so every parameter at every vertex is checked and
        /// reported instead of stopping at the first failure.
        /// </summary>
        public override bool ParametersValid(string stageName, string parName, string categoryName, IEnumerable<G3Domain> domains, IAnalysisProgress progress)
        {
            bool valid = true;
            bool init1 = true;
            bool init2 = true;
            bool init3 = true;

            foreach (var regDom in domains)
            {
                var pnts = regDom.Box.Vertices;
                var first = pnts.First();
                foreach (var point in pnts)
                {
                    // Equals is used, so any vertex equal to the first one is also flagged as a
                    // first point.
                    bool firstPoint = point.Equals(first);

                    var s = MaterialTypeName.Name;
                    if (init1) //StrengthParameters
                    {
                        var tso = (ETSOption)Par[nameof(Material.TSOption)];
                        switch (tso)
                        {
                            case ETSOption.SingleValue:
                                valid &= Par[nameof(Material.cu)].ParameterValid("su", Name, stageName, "Material", point,
                                    firstPoint, progress);
                                break;
                            case ETSOption.DoubleValue:
                                valid &= Par[nameof(Material.suc)].ParameterValid("suc", Name, stageName, "Material", point,
                                    firstPoint, progress);
                                valid &= Par[nameof(Material.sue)].ParameterValid("sue", Name, stageName, "Material", point,
                                    firstPoint, progress);
                                var suc = (double)GetValue(nameof(Material.suc), point);
                                var sue = (double)GetValue(nameof(Material.sue), point);
                                // A zero suc yields 0.5, the lower bound passed below, instead of
                                // dividing by zero. For example, suc 100 and sue 60 give 0.6,
                                // which lies within 0.5–1.0, while sue 40 gives 0.4.
                                var ratio = suc == 0 ? 0.5 : sue / suc;
                                valid &= ratio.ParameterValid("sue/suc", Name, stageName, "Material", point,
                                    firstPoint, progress, 0.5, 1.0);
                                break;
                        }
                    }
                    if (init2) //Stiffness
                    {
                        var parSet = (EParSet)Par[nameof(Material.ParSet)];
                        // A Rigid parameter set has no stiffness parameter to check.
                        if (parSet == EParSet.Bulk)
                            valid &= Par[nameof(Material.E)].ParameterValid("E", Name, stageName, "Material", point,
                                firstPoint, progress);
                        else if (parSet == EParSet.Shear)
                            valid &= Par[nameof(Material.G)].ParameterValid("G", Name, stageName, "Material", point,
                                firstPoint, progress);
                    }
                    // GammaDry is checked for every material, whatever its strength or stiffness
                    // options.
                    if (init3) //Unit Weight
                        valid &= Par[nameof(Material.GammaDry)].ParameterValid("GammaDry", Name, stageName, "Material", point,
                                    firstPoint, progress);
                }
            }
            return valid;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitParameters(SynevanParameters info, Dictionary<string, double> SclFct, int run) { PermutedExecutionServices2.ExecuteMethod(this, "fab4d0d426644334816040a35a80ee1d", "93655E5C274FB6CE7F072381443630B6", new object[] { info, SclFct, run }, null, null); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ScaleParameters(Dictionary<string, double> OldSclFct, Dictionary<string, double> NewSclFct) { PermutedExecutionServices2.ExecuteMethod(this, "5ac5b0fb85134d4f8a4b11d5738720bf", "93655E5C274FB6CE7F072381443630B6", new object[] { OldSclFct, NewSclFct }, null, null); }
        /// <summary>
        /// Categories other than Strength and Stiffness are ignored. Existing keys are overwritten
        /// through the indexer with new arrays of length 3 ("I1", "E") or 1 ("eps"), each passed
        /// through Vec.Init with double.MinValue.
        /// </summary>
        public override void InitNodeDamping(Dictionary<string, double[]> nodDmp, List<string> categories)
        {
            foreach (var category in categories)
            {
                switch (category)
                {
                    case "Strength":
                        nodDmp["I1"] = Vec.Init(new double[3], double.MinValue);
                        break;
                    case "Stiffness":
                        if (!LinearElastic)
                            nodDmp["E"] = Vec.Init(new double[3], double.MinValue);
                        if (!ConstantDilation)
                            nodDmp["eps"] = Vec.Init(new double[1], double.MinValue);
                        break;
                }
            }
        }
        /// <summary>
        /// Only the Strength category adds values. Node coordinates come from nodPar["X"], which
        /// must hold a double array.
        /// </summary>
        public override void InitNodeParameters(Dictionary<string, object> nodPar, SynevanParameters Info, Dictionary<object, double> Par, List<string> categories, bool scaled = true)
        {            
            var crds = (double[])nodPar["X"];
            foreach (var category in categories)
            {
                switch (category)
                {
                    case "Strength":
                        var fct = Par["Reduction Factor"];
                        var intsr = Info.GetValue(nameof(Material.InterfaceSROption), EInterfaceSR.None);
                        var cutoff = GetValue(nameof(Material.UseTensionCutOff));
                        // A missing UseTensionCutOff value is treated as no cut-off.
                        var red = cutoff != null && (EYesNo)cutoff == EYesNo.Yes;
                        switch ((ETSOption)GetValue(nameof(Material.TSOption)))
                        {
                            case ETSOption.SingleValue:
                                // The strength is passed through Reduce with the "Reduction
                                // Factor" from Par.
                                nodPar["su"] = Reduce((double)GetValue("cu", crds, scaled), fct, EInterfaceSR.None); break;
                            case ETSOption.DoubleValue:
                                nodPar["suc"] = Reduce((double)GetValue("suc", crds, scaled), fct, EInterfaceSR.None);
                                nodPar["sue"] = Reduce((double)GetValue("sue", crds, scaled), fct, EInterfaceSR.None); break;
                        }
                        if (red)
                        {
                            nodPar["kᵗ"] = (double)GetValue("kt", crds, scaled);
                            // Converts degrees to radians: 30 gives about 0.5236.
                            nodPar["φᵗ"] = (double)GetValue("Phit", crds, scaled) * Math.PI / 180;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Returns null when the name is absent or its stored value is null. Option entries come
        /// back raw; other values are evaluated at point and, when scaled is false, multiplied by
        /// the reciprocal of the matching table factor. For example, with Tables.SclFct["Stress"]
        /// at 0.001, a stored cu of 0.05 comes back as 50.
        /// </summary>
        public override object GetValue(string parName, double[] point = null, bool scaled = true)
        {
            Par.TryGetValue(parName, out object parval);
            if (parval != null)
            {
                double psclfct;
                switch (parName)
                {
                    case "WeightType":
                    case "ParSet":
                    case "TSOption":
                    case "UseTensionCutOff":
                    case "ReducibleStrength":
                        // Option values are returned as stored, skipping the NaN check and the
                        // scaling.
                        return Par[parName];
                    case "GammaSat":
                    case "GammaDry": psclfct = 1 / Tables.SclFct["Gamma"]; break;
                    case "cu":
                    case "sue":
                    case "suc":
                    case "kt":
                    case "K":
                    case "E":
                    case "G":
                        psclfct = 1 / Tables.SclFct["Stress"]; break;
                    default:
                        psclfct = 1.0; break;
                }

                double parval2=double.NaN;
                // A stored value that is neither a MaterialParameter nor a double leaves NaN and
                // leads to the exception below.
                if (parval is MaterialParameter)
                {
                    parval2 = (Par[parName] as MaterialParameter).GetValue(point);
                }
                else if (parval is double)
                {
                    parval2 = (double)Par[parName];
                }
                if (double.IsNaN(parval2))
                    throw new Exception("Material: " + Name + ", Parameter: " + parName + " - point (" + string.Join(", ", point) + ") is outside the allowable parameter range");
                return scaled ? parval2 : parval2 * psclfct; // convert scaled parameters to unscaled (values) using the factor...
            }
            else
                return null;
        }
        
        public override double GetWeight(double[] pntCrd, double gravity = 9.8, double S = 0.0)
        {
            // The cast throws if GammaDry is absent, because GetValue then returns null.
            var gammaDry = (double)GetValue(nameof(GammaDry), pntCrd);
            return gammaDry;
        }
        
        /// <summary>
        /// Writes into C and returns that same array. With invert false it fills compliance terms,
        /// otherwise stiffness terms. Poisson's ratio is fixed at 0.499999, close to
        /// incompressible. Par must already hold "|C|", and also "H min" when the element has a G2
        /// dof.
        /// </summary>
        public override double[,] FormC(int dim, G3FENode nod, G3FElement elt, Dictionary<object, double> Par, Dictionary<string, double[]> Var, double[] pntCrd, Dictionary<string, double[]> nodDmp, double[,] C, bool invert = false)
        {
            int str = nod?.Str ?? 0;
            double E = 0, v = 0.499999, G = 0;
            double f = 1.0;
            var parSetValue = GetValue(nameof(ParSet));
            var parSet = parSetValue != null ?
                        (EParSet)parSetValue : EParSet.Bulk;
            var eltType = elt.GetType();
            var dofSts = Dof[eltType][EFEDofType.ST];
            // Number of symmetric stress components: 3 for dim 2, 6 for dim 3.
            int n1 = (dim + 1) * dim / 2;
            int n2 = dofSts.Count;

            var H0 = 0.0;
            // These tiny defaults are what the "|C|" update sees when no elastic terms are set,
            // either for a Rigid set or when E is below 1e-32.
            var C00 = 1e-16; var Cij = 1e-16; var C33 = 1e-16; var Cxx = 1e-16;
            switch (parSet)
            {
                case EParSet.Bulk:
                    E = (double)GetValue("E", pntCrd); break;
                case EParSet.Shear:
                    // With v near 0.5, E = 2G(1 + v) is about 3G. For example, G 400 gives E 1200.
                    G = (double)GetValue(nameof(G), pntCrd); E = 3 * G; break;
            }
            v = 0.499999;
            switch (parSet)
            {
                case EParSet.Bulk:
                case EParSet.Shear:
                    // A zero or negligible modulus leaves C untouched.
                    if (E >= 1e-32)
                    {
                        if (invert)
                        {
                            // Because 1 - 2v is only 2e-6, f is very large: E 1000 gives f ≈
                            // 3.33e8 and Cxx ≈ 1.67e8, while C33 ≈ 333.3.
                            f = E / ((1 - 2 * v) * (1 + v)); Cxx = f * (1 - v); Cij = f * v; C33 = 0.5 * E / (1 + v);
                        }
                        else
                        {
                            // For E 1000 this gives Cxx 1e-3, Cij ≈ -5e-4 and C33 ≈ 3e-3.
                            Cxx = 1 / E; Cij = -v * Cxx; C33 = 2 * (1 + v) * Cxx;
                        }
                        // Fills the dim×dim normal block symmetrically. The diagonal from index
                        // dim to n1 - 1 then holds the shear terms.
                        for (int i = 0; i < dim; i++)
                        {
                            C[i, i] = Cxx;
                            for (int j = i + 1; j < dim; j++)
                                C[i, j] = C[j, i] = Cij;
                        }
                        for (int i = dim; i < n1; i++)
                            C[i, i] = C33;
                        if (dofSts.ContainsKey(EFEDof.U3))
                            C[dofSts[EFEDof.U3], dofSts[EFEDof.U3]] = Math.Min(1e-12, 1e-12 / E);
                    }
                    break;
            }
            if (dofSts.ContainsKey(EFEDof.G2))
            {
                // H0 is 0, so a positive "H min" of 1e-3 gives C00 of 1000.
                C00 = 1 / Math.Max(Par["H min"], H0);
                C[dofSts[EFEDof.G2], dofSts[EFEDof.G2]] = C00;
            }
            // Keeps a running maximum across calls, so "|C|" never decreases.
            Par["|C|"] = Math.Max(Par["|C|"], Math.Max(Cxx, C33));
            return C;
        }
        
        /// <summary>
        /// Fills K0 in place, using every one of NX, NY, NZ, NP, NA and NB, so dofSts must contain
        /// all six. The K0 parameter is used only for materials with weight; otherwise it is 1.
        /// With K0p 0.5, NZ's diagonal is 0.5 and its couplings are -0.5 and about -0.5.
        /// </summary>
        public override double[,] FormK0(double[] pntCrd, Dictionary<EFEDof, int> dofSts, double[,] K0)
        {
            var K0c = GetValue(nameof(K0), pntCrd);
            var K0p = HasWeight && K0c != null ? ((double)K0c) : 1.0;
            K0[dofSts[EFEDof.NX], dofSts[EFEDof.NX]] = 1.0;
            K0[dofSts[EFEDof.NY], dofSts[EFEDof.NY]] = 1.0;
            K0[dofSts[EFEDof.NZ], dofSts[EFEDof.NZ]] = 2 * K0p * K0p;
            K0[dofSts[EFEDof.NP], dofSts[EFEDof.NP]] = 0.01;
            K0[dofSts[EFEDof.NA], dofSts[EFEDof.NA]] = 0.01;
            K0[dofSts[EFEDof.NB], dofSts[EFEDof.NB]] = 0.01;
            K0[dofSts[EFEDof.NX], dofSts[EFEDof.NZ]] = K0[dofSts[EFEDof.NZ], dofSts[EFEDof.NX]] = -K0p;
            // The NY coupling is scaled by 0.99999999 so it is not exactly equal to the NX
            // coupling.
            K0[dofSts[EFEDof.NY], dofSts[EFEDof.NZ]] = K0[dofSts[EFEDof.NZ], dofSts[EFEDof.NY]] = -K0p * 0.99999999;
            return K0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetTransformMatrices() { PermutedExecutionServices2.ExecuteMethod(this, "6e7e63dabf754e56b7bec74f3e614444", "93655E5C274FB6CE7F072381443630B6", new object[0], null, null); }
        /// <summary>
        /// Returns a dictionary with a single Yield entry keyed by the material type name. When
        /// scaled is false, stresses are divided by the stress scale factor.
        /// </summary>
        public override Dictionary<string, Yield> GetYieldPara(FENode nod, IAnalysisProgress progress, SynevanParameters Info, Dictionary<object, double> Par, Dictionary<EFEDof, int> dofSts,
            EDimensionality prbSts, Dictionary<string, double> SclFct, Dictionary<string, object> nodPar, Dictionary<string, double[]> nodDmp, double redFct = 1, bool transform = true, bool scaled = true)
        {

            string mat = MaterialTypeName.Name;
            var eltType = (nod.Elt).GetType();

            var yld = new Yield(this, "");
            var yldPar = new Dictionary<string, Yield>() { { MaterialTypeName.Name, yld } };
            var scl = scaled ? 1.0 : 1.0 / SclFct["Stress"];
            var maxf = double.MaxValue;

            var red = GetValue(nameof(ReducibleStrength));
            // Only an explicit value other than Yes disables strength reduction; a missing value
            // keeps redFct.
            if (!(red == null || (EYesNo)red == EYesNo.Yes)) redFct = 1;

            var cutoff = GetValue(nameof(UseTensionCutOff));
            bool tc = cutoff != null && (EYesNo)cutoff == EYesNo.Yes;

            // The slope safety factor for cu divides the strengths below.
            var safety = Tables.SafFct[EDAType.Slope][MaterialTypeName.Name][nameof(cu)];
            switch ((ETSOption)GetValue(nameof(TSOption)))
            {
                case ETSOption.SingleValue:
                    var su = (double)nodPar["su"] * scl;
                    // For example, su 50 with redFct 1 and safety 1.5 gives 33.33, unless the "c
                    // min" floor is higher while transform is true.
                    yld.Par["su"] = Math.Max(transform ? Par["c min"] * scl : 0.0, su * redFct / safety);

                    break;
                case ETSOption.DoubleValue:
                    var kin = Math.Max(Par["c min"], (double)nodPar["suc"] * scl);
                    var kout = Math.Max(Par["c min"], (double)nodPar["sue"] * scl);
                    // suc 100 and sue 80 give α 0.25. An extension strength above the compression
                    // strength clamps α to 0.
                    yld.Par["α"] = Math.Max(kin / kout - 1, 0.0);
                    // k is twice the reduced compression strength: suc 100 with safety 1 and
                    // redFct 1 gives 200.
                    yld.Par["k"] = Math.Max(transform ? 2 * Par["c min"] * scl : 0, 2 * kin * redFct / safety);
                    break;
            }
            if (tc)
            {
                // The cut-off strength is raised to at least "kt min".
                var kt = Math.Max((double)nodPar["kᵗ"] * scl, Par["kt min"]);
                var phit = (double)nodPar["φᵗ"];
                bool t = !double.IsInfinity(kt) && kt < maxf && phit > 0;
                yld.Par["kᵗ"] = kt;
                yld.Par["φᵗ"] = phit;
            }
            return yldPar;
        }

        /// <summary>
        /// Options 0 to 2 rebuild the cones through Transform, option 3 adjusts them through
        /// Update, and any other option does nothing. replace is always passed to them as false.
        /// </summary>
        public override void TransformStress(Dictionary<ECone, Cone> K, Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT,
            Dictionary<string, Yield> yld, int dim, bool replace, EDimensionality prbSts, FENode nod, int numSts, ref int rowPls, int option = 0)
        {
            switch (option)
            {
                case 0:
                case 1:
                case 2:
                    Transform(K, dim, false, prbSts, nod, yld[MaterialTypeName.Name].Par, A, RA, T, RT, ref rowPls); break;
                case 3:
                    Update(K, dim, false, prbSts, nod, yld[MaterialTypeName.Name].Par, RA, RT, ref rowPls); break;
            }
        }
        /// <summary>
        /// Adds one cone per yield parameter present: a Mohr–Coulomb-type cone from su, a GT cone
        /// from k and α, and a second Mohr–Coulomb-type cone from kᵗ and φᵗ over the DofCon dofs.
        /// AnumRow and rcones are passed through each call in turn.
        /// </summary>
        public void Transform(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar,
          Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            int str = nod.Str;
            var rcones = new Dictionary<ECone, int>();
            var dim = prbSts;
            var Dtrs = Transforms.D[this];
            foreach (var cone in Dtrs.Keys) Dtrs[cone].Clear();
            var Rtrs = Transforms.R[this];
            foreach (var cone in Rtrs.Keys) Rtrs[cone].Clear();
            var Itrs = Transforms.I[this];
            foreach (var cone in Itrs.Keys) Itrs[cone].Clear();
            var eltType = (nod.Elt).GetType();
            var dofSts = Dof[eltType][EFEDofType.ST];
            // Each routine receives a fresh copy of the stored dof lists, not the stored lists
            // themselves.
            var dofTrf = new List<EFEDof>(Transforms.DofTrf[this]);
            var dofCon = new List<EFEDof>(Transforms.DofCon[this]);
            var dofCmp = new List<EFEDof>(Transforms.DofCmp[this]);
            var dirCos = Transforms.DirCos[this];
            if (yldPar.ContainsKey("su"))
                Transforms.TransformConeMC(K, prbDim, replace, dim, nod, yldPar["su"], null, 0, A, RA, T, RT, Dtrs, Rtrs, Itrs,
                    ref AnumRow, str, rcones, dofSts, dofTrf, null);
            if (yldPar.ContainsKey("α"))
                Transforms.TransformConeGT(K, prbDim, replace, dim, nod, yldPar["k"], yldPar["α"], A, RA, T, RT, Dtrs, Rtrs, Itrs,
                    ref AnumRow, str, rcones, dofSts, dofTrf, null);
            if (yldPar.ContainsKey("kᵗ"))
                Transforms.TransformConeMC(K, prbDim, replace, prbSts, nod, null, yldPar["kᵗ"], yldPar["φᵗ"], A,
                    RA, T, RT, Dtrs, Rtrs, Itrs, ref AnumRow, str, rcones, dofSts, dofCon, null);              
        }
        /// <summary>
        /// Mirrors Transform's selection of cones but uses the Update routines with RA and RT only,
        /// clearing just the R store.
        /// </summary>
        public void Update(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar,
            Dictionary<int, double> RA, Dictionary<int, double> RT, ref int AnumRow)
        {
            int str = nod.Str;
            var rcones = new Dictionary<ECone, int>();
            var dim = prbSts;
            var Rtrs = Transforms.R[this];
            foreach (var cone in Rtrs.Keys) Rtrs[cone].Clear();
            var eltType = (nod.Elt).GetType();
            var dofSts = Dof[eltType][EFEDofType.ST];
            var dofTrf = new List<EFEDof>(Transforms.DofTrf[this]);
            var dofCon = new List<EFEDof>(Transforms.DofCon[this]);
            var dofCmp = new List<EFEDof>(Transforms.DofCmp[this]);
            var dirCos = Transforms.DirCos[this];
            if (yldPar.ContainsKey("su"))
                Transforms.UpdateConeMC(K, prbDim, replace, dim, nod, yldPar["su"], null, 0, RA, RT, Rtrs,
                    ref AnumRow, str, rcones, dofSts, dofTrf, null);
            if (yldPar.ContainsKey("α"))
                Transforms.UpdateConeGT(K, prbDim, replace, dim, nod, yldPar["k"], yldPar["α"], RA, RT, Rtrs,
                    ref AnumRow, str, rcones, dofSts, dofTrf, null);
            if (yldPar.ContainsKey("kᵗ"))
                Transforms.UpdateConeMC(K, prbDim, replace, prbSts, nod, null, yldPar["kᵗ"], yldPar["φᵗ"],
                    RA, RT, Rtrs, ref AnumRow, str, rcones, dofSts, dofCon, null);
        }
        /// <param name="stsVec">This is a vector of scaled stresses (σx,σy,σz, or σx,σy,σz,σxy).</param>
        public override double Yield(double[] stsVec, EDimensionality prbSts, Yield yld)
        {
            // The check is done entirely by Yield.Tresca on the scaled stress vector.
            return yld.Tresca(stsVec, prbSts, true);
        }


        /// <summary>
        /// True when the named parameter is a MaterialParameter. The indexer throws if the name is
        /// not in Par.
        /// </summary>
        private bool id(string name)
        { return Par[name] is MaterialParameter; }
       
    }
}
