/*
 * Models an undrained, associated material with a Drucker-Prager shear cone and an optional
 * Mohr-Coulomb tension cut-off for the G3 finite-element solver. Other methods read parameters
 * through GetValue, which returns setting enums as stored and numeric values either scaled or
 * divided back by the global Stress or Gamma factors. InitNodeParameters writes reduced strength
 * values into the node's nodPar dictionary. GetYieldPara turns those values into the cone
 * parameters k and M, plus kᵗ and φᵗ when the cut-off applies. TransformStress passes these to
 * Transform or Update, which clear this material's shared work dictionaries and build the cones in
 * a fixed order.
 */
using Synevan.Data;
using Synevan.Numeric;
using SolviVia.Model.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using static Telmeza.Transform.Transforms;
using static Telmeza.Fem.Stress;
using Telmeza.G3.Common;
using Telmeza.Fem;
using Telmeza.Conic;
using Synevan.Parameters;

namespace Telmeza.G3.Materials
{
    internal class G3CFM : G3Material
    {
        public override bool Associated { get { return true; } }
        public override EDrainage Drainage { get { return EDrainage.Undrained; } }
        /// <summary>
        /// True for every deviatoric fit except KappaDriven. With KappaDriven, the Lode angle, and
        /// so k and M, follow the current stress.
        /// </summary>
        public override bool LinearPlastic { get { return (EG3DeviatoricFit)GetValue("DeviatoricFit") != EG3DeviatoricFit.KappaDriven; } }
        /// <summary>
        /// False only for the Reference parameter set, where FormC recomputes the modulus from
        /// stress at each node.
        /// </summary>
        public override bool LinearElastic { get { return (EParSet)GetValue("ParSet") != EParSet.Reference; } }
        /// <summary>
        /// Associated is fixed at true, so this is always false. InitNodeDamping therefore always
        /// adds the "eps" damper in the Stiffness category.
        /// </summary>
        public override bool ConstantDilation { get { return !Associated && (EDilationCap)GetValue("UseDilationCap") != EDilationCap.Isotropic; } }
        /// <summary>
        /// True only when the tension cut-off is off. Otherwise Transform and Update may add a
        /// second, Mohr-Coulomb cone.
        /// </summary>
        public override bool SingleYield { get { return (EYesNo)GetValue("UseTensionCutOff") == EYesNo.No; } }
        public override bool Hardens { get { return false; } }
        public override bool HasWeight { get {
            // Weight counts only if a "GammaDry" parameter exists and its dependency-free data has
            // a maximum above 1e-16. FormK0 uses this to decide between the stored K0 and 1.0.
            if (Par.ContainsKey("GammaDry") && (Par["GammaDry"] as MaterialParameter).Data[EMaterialParameterDependency.None].MaxValue(null) > 1e-16) return true;
            else return false; }
        }

        /// <summary>
        /// Copies, by reflection, each instance field that reflection reports for Material from the
        /// source object into this one. Reference-type fields such as the parameter store end up
        /// pointing at the same objects as in the source.
        /// </summary>
        public G3CFM(Material material) {
            var fi = typeof(Material).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
                | System.Reflection.BindingFlags.NonPublic);
            foreach (var member in fi) member.SetValue(this, member.GetValue(material));
        }

        /// <summary>
        /// Runs ParameterValid for each needed parameter at every vertex of every domain's bounding
        /// box. The result is the AND of all checks, so one failure anywhere returns false, but the
        /// loop keeps going and every check still runs. No domains gives true. All three category
        /// flags are true, so every category is checked.
        /// </summary>
        public override bool ParametersValid(string stageName, string parName, string categoryName, IEnumerable<G3Domain> domains,
            IAnalysisProgress progress) {
            bool valid = true;
            bool strengthCategory = true;
            bool stiffnessCategory = true;
            bool elseCategory = true;

            foreach (G3Domain domain in domains) {
                List<double[]> coor = domain.Box.Vertices;
                double[] firstPnt = coor.First();
                foreach (double[] thisCrd in coor) {
                    // Arrays compare by reference here, so this is true for the exact array
                    // returned by First(), not for another vertex with equal coordinates.
                    bool firstPoint = thisCrd.Equals(firstPnt);

                    string typeNameSp = this.MaterialTypeName.Name;
                    if (strengthCategory) {
                        valid &= Par["c"].ParameterValid("c", base.Name, stageName, "Material", thisCrd, firstPoint, progress);
                        valid &= Par["Phi"].ParameterValid("Phi", base.Name, stageName, "Material", thisCrd, firstPoint, progress);
                        // The tension parameters kt and Phit are checked only when the cut-off is
                        // switched on.
                        if ((EYesNo)Par["UseTensionCutOff"] == EYesNo.Yes) {
                            valid &= Par["kt"].ParameterValid("kt", base.Name, stageName, "Material", thisCrd, firstPoint, progress);
                            valid &= Par["Phit"].ParameterValid("Phit", base.Name, stageName, "Material", thisCrd, firstPoint, progress);
                        }
                    }

                    if (stiffnessCategory) {
                        // Only the chosen parameter set is checked: E and Nu for Stiffness, K and
                        // G for Compressibility, and Eur, Pref and m for Reference.
                        EParSet parSet = (EParSet)Par["ParSet"];
                        if (parSet == EParSet.Stiffness) {
                            valid &= Par["E"].ParameterValid("E", base.Name, stageName, "Material", thisCrd, firstPoint, progress);
                            valid &= Par["Nu"].ParameterValid("Nu", base.Name, stageName, "Material", thisCrd, firstPoint, progress);
                        } else if (parSet == EParSet.Compressibility) {
                            valid &= Par["K"].ParameterValid("K", base.Name, stageName, "Material", thisCrd, firstPoint, progress);
                            valid &= Par["G"].ParameterValid("G", base.Name, stageName, "Material", thisCrd, firstPoint, progress);
                        } else if (parSet==EParSet.Reference) {
                            valid &= Par["Eur"].ParameterValid("Eur", base.Name, stageName, "Material", thisCrd, firstPoint, progress);
                            valid &= Par["Pref"].ParameterValid("Pref", base.Name, stageName, "Material", thisCrd, firstPoint, progress);
                            valid &= Par["m"].ParameterValid("m", base.Name, stageName, "Material", thisCrd, firstPoint, progress);
                        } 
                    }

                    if (elseCategory) {
                        // The dry unit weight is checked for every material, whatever the other
                        // settings.
                        valid &= Par["GammaDry"].ParameterValid("GammaDry", base.Name, stageName, "Material", thisCrd, firstPoint, progress);
                    }

                }
            }
            return valid;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void InitParameters(SynevanParameters info, Dictionary<string, double> SclFct, int run) {
            // Packs the arguments into an object array and hands them, with this instance and a
            // key string, to an external execution service that runs the method body.
            object[] args = new object[] { info, SclFct, run };
            Sp.Agent.Core.Execution.PermutedExecutionServices2.ExecuteMethod(this, "045e0bd3e8104b318ffb012bbd467c3a", "YOUR_PERMUTATION_ID", args, null, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ScaleParameters(Dictionary<string, double> OldSclFct, Dictionary<string, double> NewSclFct) {
            object[] args = new object[] { OldSclFct, NewSclFct };
            Sp.Agent.Core.Execution.PermutedExecutionServices2.ExecuteMethod(this, "02ea5c9e720e4e8198e973266dbaa93e", "YOUR_PERMUTATION_ID", args, null, null);
        }

        /// <summary>
        /// For each requested category, adds damping vectors filled with double.MinValue. Strength
        /// gets I1 and θ (length 3). Stiffness gets E (length 3) unless the material is linear
        /// elastic, and eps (length 1) unless dilation is constant. Other categories add nothing.
        /// FormC damps E through nodDmp["E"] and GetYieldPara damps θ through nodDmp["θ"], so these
        /// entries must exist before those calls.
        /// </summary>
        public override void InitNodeDamping(Dictionary<string, double[]> nodDmp, List<string> categories) {
            foreach (string category in categories) {
                switch (category) {
                    case "Strength":
                        nodDmp["I1"] = Vec.Init(new double[3], double.MinValue);
                        nodDmp["θ"] = Vec.Init(new double[3], double.MinValue);
                        break;

                    case "Stiffness":
                        if (!this.LinearElastic) nodDmp["E"] = Vec.Init(new double[3], double.MinValue);
                        if (!this.ConstantDilation) nodDmp["eps"] = Vec.Init(new double[1], double.MinValue);
                        break;
                }
            }

        }

        /// <summary>
        /// Only the Strength category writes values, and nodPar["X"] must hold the point
        /// coordinates. c and φ (converted from degrees to radians) go through Reduce with the
        /// "Reduction Factor", and φ also takes the interface strength-reduction option. kᵗ and φᵗ
        /// are stored unreduced, and only when the cut-off is on.
        /// </summary>
        public override void InitNodeParameters(Dictionary<string, object> nodPar, SynevanParameters Info,
            Dictionary<object, double> Par, List<string> categories, bool scaled = true) {
            double[] pntCrd = (double[])nodPar["X"];
            foreach (string category in categories) {
                switch (category) {
                case "Strength":
                    double redFct = Par["Reduction Factor"];
                    EInterfaceSR interfaceSR = Info.GetValue<EInterfaceSR>("InterfaceSROption");
                    // The "as EYesNo?" cast gives null for a missing or non-enum setting, so that
                    // case counts as no tension.
                    bool hasTension = (GetValue("UseTensionCutOff") as EYesNo?) == EYesNo.Yes;

                    nodPar["c"] = Reduce((double)GetValue("c", pntCrd, scaled), redFct);
                    nodPar["φ"] = Reduce((double)GetValue("Phi", pntCrd, scaled) * M.Deg2Rad, redFct, interfaceSR);
                    if (hasTension) {
                        nodPar["kᵗ"] = (double)GetValue("kt", pntCrd, scaled);
                        nodPar["φᵗ"] = (double)GetValue("Phit", pntCrd, scaled) * M.Deg2Rad;
                    } break;
                }
            }
        }

        /// <summary>
        /// Returns null when the name is not stored. Setting names (fit, weight type, parameter
        /// set, cut-off, reducible strength) come back as stored objects. Numeric values come from
        /// a MaterialParameter evaluated at the point, or from a stored double. With scaled false,
        /// stress-like values are divided by SclFct["Stress"] and unit weights by SclFct["Gamma"].
        /// For example, c stored as 20 with a Stress factor of 1000 returns 0.02. Names not listed,
        /// such as Phi or Nu, keep a factor of 1.
        /// </summary>
        public override object GetValue(string parName, double[] point = null, bool scaled = true) {
            // Takes a scaled signifier:
            // True returns the scaled parameter.
            // False back calcs the unscaled parameter.
            object parValue;
            Par.TryGetValue(parName, out parValue);

            if (parValue != null) {
                switch (parName) {
                    case "DeviatoricFit":
                    case "WeightType":
                    case "ParSet":
                    case "UseTensionCutOff":
                    case "ReducibleStrength":
                        return Par[parName];
                    default:
                        double unscaleFct = 1.0;
                        switch (parName) {
                            case "GammaSat":
                            case "GammaDry":
                                unscaleFct = 1.0 / Telmeza.Extensions.Tables.SclFct["Gamma"];
                                break;
                            case "c":
                            case "kt":
                            case "Pref":
                            case "K":
                            case "E":
                            case "G":
                            case "Eur":
                                unscaleFct = 1.0 / Telmeza.Extensions.Tables.SclFct["Stress"];
                                break;
                        }
                        // parValFin stays NaN when the stored object is neither a
                        // MaterialParameter nor a double, so that case also throws below.
                        double parValFin = double.NaN;
                        if (parValue is MaterialParameter) {
                            parValFin = (Par[parName] as MaterialParameter).GetValue(point);
                        }
                        else if (parValue is double) {
                            parValFin = (double)Par[parName];
                        }
                        if (double.IsNaN(parValFin))
                            throw new Exception("Material: " + base.Name + ", Parameter: " + parName
                                        + " - point (" + String.Join(", ", point) + ") is outside the allowable parameter range");

                        return scaled ? parValFin : parValFin * unscaleFct;
                }

            }
            else
                return null;
        }
        /// <summary>
        /// Returns the dry unit weight at the point in scaled units. The gravity and S arguments do
        /// not enter the result.
        /// </summary>
        public override double GetWeight(double[] pntCrd, double gravity = 9.8, double S = 0) {
            double iGammaDry = (double)GetValue("GammaDry", pntCrd);
            return iGammaDry;
        }

        /// <summary>
        /// Gets E and ν from the active parameter set, then fills the leading block of C. With
        /// invert false it writes compliance terms; with invert true it writes isotropic stiffness
        /// terms. Only the diagonal, the normal-normal couplings and the U3 and Kw entries are
        /// written; other entries of C keep what the caller passed. It also keeps a running maximum
        /// of the largest coefficient in Par["|C|"].
        /// </summary>
        public override double[,] FormC(int dim, G3FENode nod, G3FElement elt, Dictionary<object, double> Par, Dictionary<string, double[]> Var,
            double[] pntCrd, Dictionary<string, double[]> nodDmp, double[,] C, bool invert = false) {
            //
            // Formulate elasticity matrix
            int strSts = nod == null ? 0 : nod.Str;
            //
            double iE = 0, iNu = 0;
            double iKp = 0, iGp = 0;
            double cordFct = 1.0;
            double iH = 0;
            double[] sig = null;
            double sp = 0, th = 0, iPress = 0, P1 = 0;
            double p = -Math.PI / 6, MSE = 0, P3 = 0, k0y = 0;
            double tau = 0, ds = 1, k_val = 0;
            double E_q3 = 0, eOed = 0;
            double arA = 1e-16, arB = 1e-16, arC = 1e-16, arD = 1e-16;

            //
            // E and nu for elasticity are set using different parsets.
            object iParSet = GetValue("ParSet");
            // A missing ParSet setting falls back to Stiffness.
            EParSet parSet = iParSet != null ? (EParSet)iParSet : EParSet.Stiffness;
            var type = elt.GetType();
            Dictionary<EFEDof, int> dofSts = this.Dof[type][EFEDofType.Primary];

            // Counts the independent stress components: 3 for dim 2, 6 for dim 3. The first dim
            // rows are normal terms and the rest are shear.
            int dofStrLen = (dim + 1) * dim / 2;
            int dofNodLen = dofSts.Count;

            switch (parSet) {
                case EParSet.Stiffness:
                    iE = (double)GetValue("E", pntCrd);
                    iNu = (double)GetValue("Nu", pntCrd);
                    break;
                case EParSet.Compressibility:
                    iKp = (double)GetValue("K", pntCrd);
                    iGp = (double)GetValue("G", pntCrd);
                    // Standard conversion from K and G. Example: K=10, G=6 gives E=540/36=15 and
                    // ν=18/72=0.25.
                    iE = 9 * iKp * iGp / (3 * iKp + iGp); iNu = (3 * iKp - 2 * iGp) / 2 / (3 * iKp + iGp);
                    break;
                case EParSet.Reference:
                    iNu = (double)GetValue("Nu", pntCrd);
                    // At an integration point (no node), E is interpolated from the nodal "E"
                    // values written by the branch below and floored at "E min".
                    if (nod == null) {
                        iE = Math.Max(Par["E min"], elt.GetVarValue(Var["E"], EFEDofType.Primary, null, pntCrd, null)[0]);
                    } else {
                        double tPref = (double)GetValue("Pref", pntCrd), sM = (double)GetValue("m", pntCrd), sEur = (double)GetValue("Eur", pntCrd);
                        double tK = (double)GetValue("k", pntCrd), sM2 = (double)GetValue("M", pntCrd);
                        // t0 is the stored k divided by M, or 0 when |M| is at most 1e-16. It
                        // raises the reference stress used below.
                        double t0 = Math.Abs(sM2) > 1e-16 ? tK / sM2 : 0.0;
                        // Copies dofNodLen components starting at the node's offset strSts out of
                        // the current effective stress. If that variable is absent, the invariants
                        // keep their start values, so k0y stays 0.
                        sig = Var.ContainsKey("σ′") ? Vec.CopyTo(Var["σ′"], new double[dofNodLen], strSts, strSts + dofNodLen, -strSts, 0, 1) : null;
                        if (sig != null)
                            GetStressInvariants(sig, EDimensionality.Triaxial, ref sp, ref th, ref iPress, ref P1, ref p, ref MSE, ref P3, ref k0y, null);
                        // Power law E = Eur·(tau/ds)^m, with tau = max(Stress factor, t0) + max(0,
                        // −k0y) and ds = max(Stress factor, t0) + Pref. Example: factor 1, t0 0,
                        // k0y −100, Pref 100, m 0.5 gives tau=ds=101, so E equals Eur.
                        tau = Math.Max(Telmeza.Extensions.Tables.SclFct["Stress"], t0) + Math.Max(0, -k0y);
                        ds = Math.Max(Telmeza.Extensions.Tables.SclFct["Stress"], t0) + tPref;
                        E_q3 = sEur * Math.Pow(tau / ds, sM);
                        //
                        sig = Var.ContainsKey("σ′ₒ") ? Vec.CopyTo(Var["σ′ₒ"], new double[dofNodLen], strSts, strSts + dofNodLen, -strSts, 0, 1) : null;
                        // Repeats the law with the initial stress σ′ₒ to get eOed. Here the
                        // invariant call writes into k_val instead of iPress. If σ′ₒ is missing,
                        // k0y keeps its value from the current stress.
                        if (sig != null) GetStressInvariants(sig, EDimensionality.Triaxial, ref sp, ref th, ref k_val, ref P1, ref p, ref MSE, ref P3, ref k0y, null);
                        tau = Math.Max(Telmeza.Extensions.Tables.SclFct["Stress"], t0) + Math.Max(0, -k0y);
                        ds = Math.Max(Telmeza.Extensions.Tables.SclFct["Stress"], t0) + tPref;
                        eOed = sEur * Math.Pow(tau / ds, sM);
                        //
                        iE = 0.5 * (Math.Max(Par["E min"], eOed) + E_q3);
                        iE = Var["E"][nod.ID] = G3Extensions.Damp(iE, nodDmp["E"], false);
                    }
                    break;
            }

            switch (parSet) {
                case EParSet.Compressibility:
                case EParSet.Stiffness:
                case EParSet.Reference:
                    // An E below 1e-32 leaves C unchanged. arA and arC then keep 1e-16 for the |C|
                    // update.
                    if (iE >= 1e-32) {
                        if (invert) {
                            // Stiffness form: λ+2G on the diagonal, λ off it and G for shear.
                            // Example: E=15, ν=0.25 gives cordFct=24, arA=18, arB=6, arC=6.
                            cordFct = iE / (1.0 - 2.0 * iNu) / (1.0 + iNu);
                            arA = cordFct * (1.0 - iNu); arB = cordFct * iNu; arC = 0.5 * iE / (1.0 + iNu);
                        } else {
                            // Compliance form: 1/E on the diagonal, −ν/E off it, and 2(1+ν)/E =
                            // 1/G for engineering shear strain. E=15, ν=0.25 gives a shear term of
                            // 2.5/15.
                            arA = 1.0 / iE;
                            arB = -iNu * arA;
                            arC = 2 * (1 + iNu) * arA;
                        }
                        // In-plane [x,y,(z)]
                        for (int i = 0; i < dim; i++) {
                            C[i, i] = arA;
                            for (int j = i + 1; j < dim; j++) {
                                C[i, j] = arB;
                                C[j, i] = arB;
                            }
                        }
                        // Shear strains (xy), (yz), (zx)
                        for (int i = dim; i < dofStrLen; i++)
                            C[i, i] = arC;
                        //
                        if (dofSts.ContainsKey(EFEDof.U3))
                            C[dofSts[EFEDof.U3], dofSts[EFEDof.U3]] = Math.Min(1e-12, 1e-12 / iE);
                    } break;
            }

            if (dofSts.ContainsKey(EFEDof.Kw)) {
                // iH stays 0 in this method, so this diagonal is 1/H min.
                arD = 1d / Math.Max(Par["H min"], iH);
                C[dofSts[EFEDof.Kw], dofSts[EFEDof.Kw]] = arD;
            }

            // Par["|C|"] must already exist; it keeps the largest of arA and arC seen across
            // calls.
            Par["|C|"] = Math.Max(Par["|C|"], Math.Max(arA, arC));
            return C;
        }

        /// <summary>
        /// Writes the K0 coupling terms, taking the K0 coefficient only when the material has
        /// weight and "K0" is stored, and 1.0 otherwise. Example with 0.5: the Sig33 diagonal is
        /// 2·0.25=0.5, the Sig11–Sig33 terms are −0.5, and the Sig22–Sig33 terms are −0.49999999.
        /// Shear diagonals get 0.01.
        /// </summary>
        public override double[,] FormK0(double[] pntCrd, Dictionary<EFEDof, int> dofSts, double[,] K0) {
            object iK0 = GetValue("K0", pntCrd);
            double iKnc = HasWeight && iK0 != null ? (double)iK0 : 1.0;
            //
            K0[dofSts[EFEDof.Sig11], dofSts[EFEDof.Sig11]] = 1.0;
            K0[dofSts[EFEDof.Sig22], dofSts[EFEDof.Sig22]] = 1.0;
            K0[dofSts[EFEDof.Sig33], dofSts[EFEDof.Sig33]] = 2 * iKnc * iKnc;
            K0[dofSts[EFEDof.Tau12], dofSts[EFEDof.Tau12]] = 0.01;
            K0[dofSts[EFEDof.Tau13], dofSts[EFEDof.Tau13]] = 0.01;
            K0[dofSts[EFEDof.Tau23], dofSts[EFEDof.Tau23]] = 0.01;
            K0[dofSts[EFEDof.Sig33], dofSts[EFEDof.Sig11]] = K0[dofSts[EFEDof.Sig11], dofSts[EFEDof.Sig33]] = -iKnc;
            K0[dofSts[EFEDof.Sig22], dofSts[EFEDof.Sig33]] = K0[dofSts[EFEDof.Sig33], dofSts[EFEDof.Sig22]] = -iKnc * .99999999;
            return K0;
        }

        /// <summary>
        /// Sets only the Sig11 and Sig22 entries, at offset strSts, to K0Sig0, or to 0 when it is
        /// not stored. Other components keep their values.
        /// </summary>
        public override void FormSig0K0(int strSts, double[] pntCrd, Dictionary<EFEDof, int> dofSts, double[] Sig0) {
            object iSig0 = GetValue("K0Sig0", pntCrd);
            double initSig = iSig0 != null ? (double)iSig0 : 0.0;
            Sig0[strSts + dofSts[EFEDof.Sig11]] = Sig0[strSts + dofSts[EFEDof.Sig22]] = initSig;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void SetTransformMatrices() {
            object[] args = new object[0];
            Sp.Agent.Core.Execution.PermutedExecutionServices2.ExecuteMethod(this, "b37f6375c2004ca0a2c78bdaabf36f10", "YOUR_PERMUTATION_ID", args, null, null);
        }

        /// <summary>
        /// Builds one Yield entry keyed by the material type name. It reduces c and tan φ by the
        /// strength factor and the Mohr-Coulomb safety factors, picks a Lode angle θ from the
        /// deviatoric fit, and forms k = 3c·cosφ/(√3·cosθ + sinθ·sinφ) and M = 3·sinφ over the same
        /// denominator. Example: c=10, φ=30°, Mohr-Coulomb fit gives θ≈16.1°, a denominator of
        /// 1.803, k≈14.4 and M≈0.83.
        /// </summary>
        public override Dictionary<string, Yield> GetYieldPara(FENode nod, IAnalysisProgress progress,
            SynevanParameters Info, Dictionary<object, double> Par, Dictionary<EFEDof, int> dofSts,
            EDimensionality prbSts, Dictionary<string, double> SclFct, Dictionary<string, object> nodPar,
            Dictionary<string, double[]> nodDmp, double redFct = 1, bool transform = true, bool scaled = true) {
            string typeNameSp = this.MaterialTypeName.Name;
            System.Type type = nod.Elt.GetType();
            Yield srtPar = new Yield(this, "");
            Dictionary<string, Yield> yldPar = new Dictionary<string, Yield> { { this.MaterialTypeName.Name, srtPar } };
            //
            double c, kᵗ = 0, φᵗ;
            double th = 0;
            double th_c, phi, sn_phi;

            // With scaled false, rf is 1/SclFct["Stress"], so c, kᵗ and c min come out in unscaled
            // stress units.
            double rf = scaled ? 1.0 : 1.0 / SclFct["Stress"];
            double[] pntCrd = (double[])nodPar["X"];
            double[] striVec = nodPar.ContainsKey("σ′ᵢ") ? (double[])nodPar["σ′ᵢ"] : null;
            double[] stsVec;
            double[] sig = nodPar.ContainsKey("σ′") ? (double[])nodPar["σ′"] : null;
            // The current stress σ′ is preferred, with the initial stress σ′ᵢ as fallback. If
            // neither exists, the KappaDriven fit starts from θ=0.
            stsVec = sig == null ? striVec : sig;

            #region Basic Assignments
            double maxStr = double.MaxValue;
            //
            object iCheck = GetValue("ReducibleStrength");
            bool canReduce = iCheck != null ? (EYesNo)iCheck == EYesNo.Yes : true;
            // A "No" for ReducibleStrength forces the factor to 1. A missing setting counts as
            // reducible.
            if (!canReduce) redFct = 1.0;
            //
            iCheck = GetValue("UseTensionCutOff");
            bool hasTension = iCheck != null ? (EYesNo)iCheck == EYesNo.Yes : false;
            //
            double safFctC = Telmeza.Extensions.Tables.SafFct[EDAType.Strength]["Mohr-Coulomb"]["c"];
            double safFctPhi = Telmeza.Extensions.Tables.SafFct[EDAType.Strength]["Mohr-Coulomb"]["Phi"];
            //
            c = (double)nodPar["c"] * rf * redFct / safFctC;
            //
            phi = Math.Atan(redFct * Math.Tan((double)nodPar["φ"]) / safFctPhi);
            sn_phi = Math.Sin(phi);
            th_c = Math.Cos(phi);
            //
            EG3DeviatoricFit devFit = (EG3DeviatoricFit)GetValue("DeviatoricFit");
            switch (devFit) {
                case EG3DeviatoricFit.KappaDriven:
                    if (stsVec != null)
                        th = Stress.Lode(stsVec, EDimensionality.Triaxial, null);
                    // When transform is true, θ comes from nodPar["θ"] if present. Otherwise it is
                    // the Lode angle, damped through nodDmp["θ"] when dampers exist, and the
                    // result is stored as θₒ. When transform is false, a stored θₒ is reused.
                    if (transform) nodPar["θₒ"] = th = nodPar.ContainsKey("θ") ? (double)nodPar["θ"] : (nodDmp != null ? G3Extensions.Damp(th, nodDmp["θ"], false) : th);
                    else th = nodPar.ContainsKey("θₒ") ? (double)nodPar["θₒ"] : th;
                    break;
                case EG3DeviatoricFit.MohrCoulomb:
                    // The constant is 1/√3, so θ = atan(sinφ/√3). For φ=30°, θ≈16.1°.
                    th = Math.Atan(.57735026918962584 * Math.Sin(phi));
                    break;
                case EG3DeviatoricFit.Extended:
                    // Extension fit: θ=−30° gives a denominator of 1.5 − 0.5·sinφ. For φ=30° that
                    // is 1.25, so M=1.2 and k≈20.8 with c=10.
                    th = -(Math.PI / 6);
                    break;
                case EG3DeviatoricFit.Compression:
                    th = (Math.PI / 6);
                    break;
            }

            double cos_th = Math.Cos(th);
            double sin_th = Math.Sin(th);
            //
            // Mohr-Coulomb parameters
            double sn_th_cMC = Math.Sqrt(3) * cos_th + sin_th * sn_phi;
            switch (devFit) {
                case EG3DeviatoricFit.KappaDriven:
                case EG3DeviatoricFit.MohrCoulomb:
                case EG3DeviatoricFit.Compression:
                case EG3DeviatoricFit.Extended:
                    // These four fits share one formula and differ only in the θ chosen above.
                    srtPar.Par["k"] = 3.0 * c * th_c / sn_th_cMC;
                    srtPar.Par["M"] = 3.0 * sn_phi / sn_th_cMC;
                    break;
                // The blend weighs the extension value once and the Mohr-Coulomb value twice. For
                // φ=30°, M=(1.2+2·0.832)/3≈0.955.
                case EG3DeviatoricFit.Blended:
                    th = -(Math.PI / 6);
                    cos_th = Math.Cos(th);
                    sin_th = Math.Sin(th);
                    sn_th_cMC = Math.Sqrt(3) * cos_th + sin_th * sn_phi;
                    double kExt = 3.0 * c * th_c / sn_th_cMC;
                    double MExt = 3.0 * sn_phi / sn_th_cMC;
                    th = Math.Atan(.57735026918962584 * Math.Sin(phi));
                    cos_th = Math.Cos(th);
                    sin_th = Math.Sin(th);
                    sn_th_cMC = Math.Sqrt(3) * cos_th + sin_th * sn_phi;
                    double kMC = 3.0 * c * th_c / sn_th_cMC;
                    double MMC = 3.0 * sn_phi / sn_th_cMC;
                    srtPar.Par["k"] = (kExt + (2 * kMC)) / 3;
                    srtPar.Par["M"] = (MExt + (2 * MMC)) / 3;
                    break;
            }
            // The cut-off cone is added only if kᵗ (floored at "kt min") is finite and below
            // maxStr = c·cosφ/sinφ, and φᵗ exceeds the reduced φ. maxStr is computed only when
            // sinφ > 0.01 and stays at MaxValue otherwise. Example: c=10, φ=30° gives maxStr≈17.3.
            if (hasTension) {
                kᵗ = Math.Max((double)nodPar["kᵗ"] * rf, Par["kt min"]);
                φᵗ = (double)nodPar["φᵗ"];
                if (sn_phi > 0.01) maxStr = c * th_c / sn_phi;
                if (!double.IsInfinity(kᵗ) && kᵗ < maxStr && φᵗ > phi) {
                    srtPar.Par["kᵗ"] = kᵗ;
                    srtPar.Par["φᵗ"] = φᵗ;
                }
            }
            // On transform calls, k is floored at c min·rf, so the cone never shrinks below that
            // value.
            if (transform) srtPar.Par["k"] = Math.Max(Par["c min"] * rf, srtPar.Par["k"]);
            #endregion Basic Assignments

            return yldPar;
        }


        /// <summary>
        /// Options 0 to 2 rebuild the cones through Transform, and option 3 updates them through
        /// Update. Any other option does nothing. The yield parameters must sit under
        /// MaterialTypeName.Name, as GetYieldPara stores them.
        /// </summary>
        public override void TransformStress(Dictionary<ECone, Cone> K, Dictionary<ECone, CoordList> A, Dictionary<int, double> RA,
            Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, Dictionary<string, Yield> yld, int dim, bool replace,
            EDimensionality prbSts, FENode nod, int numSts, ref int rowPls, int option = 0) {

            switch (option) {
                case 0: // Integration point 
                case 1:
                case 2:
                    Transform(K, dim, false, prbSts, nod, yld[MaterialTypeName.Name].Par, A, RA, T, RT, ref rowPls);
                    break;
                case 3: // Nodal point stress update
                    Update(K, dim, false, prbSts, nod, yld[MaterialTypeName.Name].Par, RA, RT, ref rowPls);
                    break;
            }
        }

        public void Transform(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod,
                          Dictionary<string, double> yldPar, Dictionary<ECone, CoordList> A, Dictionary<int, double> RA,
                          Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow) {
            int strSts = nod.Str;
            Dictionary<ECone, int> rowN = new Dictionary<ECone, int>();
            EDimensionality iProb = prbSts;

            var iCzt = D[this];
            foreach (var iM in iCzt.Keys)
                iCzt[iM].Clear();

            var iCzt2 = R[this];
            foreach (var iM in iCzt2.Keys)
                iCzt2[iM].Clear();

            var iCzt3 = I[this];
            foreach (var iM in iCzt3.Keys)
                iCzt3[iM].Clear();
            //
            System.Type type = nod.Elt.GetType();
            Dictionary<EFEDof, int> dofSts = this.Dof[type][EFEDofType.Primary];
            //
            List<EFEDof> iTrans = new List<EFEDof>(DofTrf[this]);
            List<EFEDof> iCon = new List<EFEDof>(DofCon[this]);
            List<EFEDof> iCmp = new List<EFEDof>(DofCmp[this]);
            var iCp3 = DirCos[this];

            TransformConeDP(K, prbDim, replace, prbSts, nod, yldPar["k"], null, yldPar["M"], A, RA, T, RT, iCzt, iCzt2, iCzt3, ref AnumRow, strSts, rowN, dofSts, iTrans, null);
            if (yldPar.ContainsKey("kᵗ")) TransformConeMC(K, prbDim, replace, prbSts, nod, null, yldPar["kᵗ"], yldPar["φᵗ"], A, RA, T, RT, iCzt, iCzt2, iCzt3, ref AnumRow, strSts, rowN, dofSts, iCon, null);
        }

        /// <summary>
        /// Same order as Transform, but for a nodal stress update: only the R dictionary is
        /// cleared, and the cones are updated from the k, M, kᵗ and φᵗ values.
        /// </summary>
        public void Update(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod,
                          Dictionary<string, double> yldPar, Dictionary<int, double> RA,
                          Dictionary<int, double> RT, ref int AnumRow) {
            int strSts = nod.Str;
            Dictionary<ECone, int> rowN = new Dictionary<ECone, int>();
            EDimensionality iProb = prbSts;
            //
            var iCzt2 = R[this];
            foreach (var iM in iCzt2.Keys)
                iCzt2[iM].Clear();
            //
            System.Type type = nod.Elt.GetType();
            Dictionary<EFEDof, int> dofSts = this.Dof[type][EFEDofType.Primary];
            //
            List<EFEDof> iTrans = new List<EFEDof>(DofTrf[this]);
            List<EFEDof> iCon = new List<EFEDof>(DofCon[this]);
            List<EFEDof> iCmp = new List<EFEDof>(DofCmp[this]);
            var iCp3 = DirCos[this];
            //
            UpdateConeDP(K, prbDim, replace, prbSts, nod, yldPar["k"], null, yldPar["M"], RA, RT, iCzt2, ref AnumRow, strSts, rowN, dofSts, iTrans, null);
            if (yldPar.ContainsKey("kᵗ")) UpdateConeMC(K, prbDim, replace, prbSts, nod, null, yldPar["kᵗ"], yldPar["φᵗ"], RA, RT, iCzt2, ref AnumRow, strSts, rowN, dofSts, iCon, null);
        }

        /// <summary>
        /// Evaluates the Drucker-Prager function of the given Yield object for the stress vector.
        /// </summary>
        public override double Yield(double[] stsVec, EDimensionality prbSts, Yield yld) {
            return yld.Drucker_Prager(stsVec, prbSts);
        }
        /// <summary>
        /// True when the named parameter is stored as a MaterialParameter rather than a plain
        /// value.
        /// </summary>
        bool ht(string name) => Par[name] is MaterialParameter;
    }
}
