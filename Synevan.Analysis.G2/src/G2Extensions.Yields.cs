/*
 * Computes strength data for a G2 finite-element analysis. It covers three things: the node-level
 * head (pore-pressure) yields in transient runs, the undrained shear strength names that a set of
 * materials produces, and the factored undrained shear strengths at a single point. GetSuNames
 * switches on the material type name and the dimensionality to build a name list.
 * GetUndrainedShear switches on the same type names, reads parameters through GetParameterValue,
 * stress invariants through Stress and design factors from Tables.SafFct, then passes the final
 * numbers to Yield helpers that write into the returned dictionary. Tension cut-offs and
 * compression caps are applied after the base yield line and may replace its result.
 */
using Telmeza.Extensions;
using Telmeza.Fem;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Shapes;
using System;
using System.Collections.Generic;
using System.Linq;
using static Telmeza.Fem.FENode;

namespace Synevan.Analysis.G2
{
    public static partial class G2Extensions
    {
        /// <summary>
        /// Returns the head related yield parameters of the material at a node. For transient analyses with the cavitation cut-off enabled, the pore pressure offset is stored in the returned yield.
        /// </summary>
        /// <returns>A list of yields holding the head related parameters.</returns>
        static public List<Yield> GetHeadPara(this Material material,G2FENode nod, SynevanParameters Info, Dictionary<object, double> Par, EAnalysisType anlTyp, EAnalysisPhase anlPhs, Dictionary<EFEDof, int> dofHed, Dictionary<string, object> nodPar, EDimensionality prbSts, ETimeScope timeScope, Dictionary<string, double> SclFct, bool scaled = true)
        {
            // headPara stays empty unless the transient branch below runs. A steady-state call, or
            // a node with SF ≤ 0, therefore gets an empty list rather than null.
            List<Yield> headPara = new List<Yield>();

            // Both node values come from the first element of a double array. A null nodPar or a
            // missing key falls back to 1.0 for SF, which lets the transient branch run, and to
            // 0.0 for the initial pore pressure SPWATINI.
            double SF       = nodPar != null && nodPar.ContainsKey("Sˢe") ? ((double[])nodPar["Sˢe"])[0]     : 1.0;
            double SPWATINI = nodPar != null && nodPar.ContainsKey("pᶠ") ? ((double[])nodPar["pᶠ"])[0]     : 0.0;

            // Cavitation settings check:
            if ((SF > 0) && (timeScope == ETimeScope.Transient))
            {
                //Yield SPWP
                Yield yld = new Yield((Material)null, "SPWP");
                // The "SPWP" yield has no material and is added before the cut-off test. A
                // transient node with SF > 0 therefore always returns one entry, whether or not pᵗ
                // is stored in it.
                headPara.Add(yld);
                // A null result counts as No. Only Yes, together with a non-null nodPar, stores
                // the offset. For example, pᵗ = −30 and pᶠ = −10 give Par["pᵗ"] = −20.
                object useCavitationCutOff = GetParameterValue(material, "UseCavitationCutOff", null, true);
                if (useCavitationCutOff != null && (EYesNo)useCavitationCutOff == EYesNo.Yes && nodPar != null)
                    yld.Par["pᵗ"] = ((double[])nodPar["pᵗ"])[0] - SPWATINI;
            }
            return headPara;
        }

        /// <summary>
        /// Combines the undrained shear strength parameter names used by the supplied materials.
        /// </summary>
        /// <returns> A list of combined undrained shear strength parameter names.</returns>        
        public static List<string> GetSuNames(this IEnumerable<Material> materials, EDimensionality prbSts)
        {
            // Union keeps first-seen order and drops duplicates, so each name appears once however
            // many materials share it. For example, Mohr-Coulomb then AUS outside plane stress
            // gives s[u], s[uc], s[ue]. An empty material sequence gives an empty list.
            List<string> sus = new List<string>();
            foreach (Material material in materials)
            {
                // Any type name not listed below adds nothing to the result.
                switch (material.MaterialTypeName.Name)
                {
                    case "Mohr-Coulomb":
                    case "Drucker-Prager":
                    case "Hoek-Brown":
                    case "GSK":
                    case "HMC":
                    case "Bolton":
                    case "Modified Cam Clay":
                        // These seven models give the compression/extension pair only in plane
                        // stress, and the single s[u] name in every other dimensionality.
                        sus = sus.Union(prbSts == EDimensionality.PlaneStress ? new List<string> { "s[uc]", "s[ue]" } : new List<string> { "s[u]" }).ToList();
                        break;
                    case "Tresca":
                        // A missing TSOption counts as MaximumShearStrength, the same default
                        // GetUndrainedShear uses. With the Unconfined option the pair is produced
                        // in every dimensionality.
                        object objTsOption = GetParameterValue(material, "TSOption", null, true);
                        ETSOption tsOption = objTsOption != null ? (ETSOption)objTsOption : ETSOption.MaximumShearStrength;
                        sus = sus.Union(prbSts == EDimensionality.PlaneStress || tsOption == ETSOption.Unconfined ? new List<string> { "s[uc]", "s[ue]" } : new List<string> { "s[u]" }).ToList();
                        break;
                    case "AUS":
                        // AUS always contributes the pair, whatever prbSts is.
                        sus = sus.Union(new List<string> { "s[uc]", "s[ue]" }).ToList();
                        break;
                }
            }
            return sus;
        }

        /// <summary>
        /// Returns the undrained shear strengths of the material at a single point, reduced by the standard design factors.
        /// The strengths are named s[uc] and s[ue] in plane stress or for unconfined strength input, and s[u] otherwise.
        /// </summary>
        /// <returns>A dictionary containing the undrained shear strength values at the point.</returns>
        public static Dictionary<string, double> GetUndrainedShear(this Material material, double[] point, Dictionary<object, double> Par, EAnalysisType anlTyp, Dictionary<EFEDof, int> dofSts, EDimensionality prbSts, double[] stressIni = null, double[] stressCur = null, double saturation = 0.0)
        {
            Dictionary<string, double> sus = new Dictionary<string, double>(); //returned dictionary
            string matTyp = material.MaterialTypeName.Name;

            // This is the stress degree-of-freedom map for this material. In this method only the
            // Modified Cam Clay branch uses it, to pick the Head entry out of stressIni.
            Dictionary<EFEDof, int> matDof = MatDof[material][EFEDofType.Stress];
            // Every branch except Tresca, AUS and unknown types returns the still-empty dictionary
            // when the material is not drained.
            EDrainage drainage = Drainage(material);

            //parameters:
            bool nonlin = false;
            // kt0 starts at double.MaxValue, so the cap test kc > -kt0 accepts any finite kc
            // unless a tension branch has already set a finite apex.
            double kt0 = double.MaxValue;
            // True only when saturation is positive and the material is drained. With the default
            // saturation of 0.0 it is false.
            bool utlShr = saturation > 0.0 && drainage == EDrainage.Drained;
            bool useTns = false;
            bool useCCp = false;
            bool useHrd = false;

            // Marks limit analysis and strength reduction, which change how the cut-off and cap
            // flags are resolved below.
            bool anlTypIS = anlTyp == EAnalysisType.LimitAnalysis || anlTyp == EAnalysisType.StrengthReduction;

            // In limit analysis or strength reduction on a plane-stress problem with utlShr set,
            // the tension cut-off is turned off here and the compression cap is turned off at the
            // end of the cap block.
            bool lookForTension = utlShr && anlTypIS && prbSts == EDimensionality.PlaneStress;
            object objUseTensionCutOff = GetParameterValue(material, "UseTensionCutOff", null, true);
            // A missing UseTensionCutOff parameter counts as No.
            useTns = (objUseTensionCutOff != null && (EYesNo)objUseTensionCutOff == EYesNo.Yes) && !lookForTension;
            double Hc = 0.0;
            // The cap flags are read only when UseCompressionCap exists. UseHardening and Hc are
            // read only if the cap is set to Yes.
            if (GetParameterValue(material, "UseCompressionCap", null, true) != null)
            {
                useCCp = (EYesNo)GetParameterValue(material, "UseCompressionCap", null, true) == EYesNo.Yes;
                if (useCCp)
                {
                    useHrd = (EYesNo)GetParameterValue(material, "UseHardening", null, true) == EYesNo.Yes;
                    if (useHrd)
                    {
                        Hc = (double)GetParameterValue(material, "Hc", point, nonlin);
                        // Hardening stays on only for Hc above 1e-16. In limit analysis or
                        // strength reduction the cap is kept only when Hc ≤ 0, so a cap with
                        // positive hardening is dropped there.
                        useHrd = Hc > 1e-16;
                        if (anlTypIS)
                            useCCp = Hc <= 0;
                    }
                }
            }
            // This is the last change to useCCp, so every cap branch below sees the combined
            // result of all the checks above.
            useCCp = useCCp && !lookForTension;

            // The elastic constants stay zero unless a cap branch loads them, and only for the EG
            // or KG parameter sets.
            double E = 0;
            double K = 0;
            double G = 0;
            double Nu = 0;

            double su = 0.0;
            double k = 0.0;
            double k1 = 0.0;
            double m = 0.0;

            double kt = 0;
            double kc = 0;
            double Mt = 0;
            double Mc = 0;
            // akt starts at double.MaxValue and aku at double.MinValue. When no tension cut-off
            // sets akt, the test aku < akt in a cap branch always picks the material's own yield
            // line.
            double akt = double.MaxValue;
            double aku = double.MinValue;
            double I1C1 = 0;
            double I1 = 0;
            double J2 = 0;
            double p = 0;
            double I1aW = 0;
            double I1ini = 0;
            double sigIni = 0;
            double Phic = 0;
            double SinPhit = 0;
            double Phi1 = 0;
            double Phi2 = 0;

            double Phicv = 0;
            double Id = 0;
            double Qb = 0;
            double Rb = 0;
            double b = 0;

            // Fills the current-stress invariants by ref. Without stressCur they stay zero, and
            // the I1, k, m, k1 and I1C1 seeds used by the Hoek-Brown, GSK, Bolton and Cam Clay
            // branches start from zero.
            if (stressCur != null)
                Stress.GetStressInvariants(stressCur, prbSts, ref I1C1, ref k1, ref I1, ref J2, ref p, ref k, ref I1aW, ref m, null);
            // I1ini and sigIni stay at 0 when no initial stress is given.
            if (stressIni != null)
                Stress.GetStressIniInvariants(stressIni, prbSts, ref I1ini, ref sigIni);

            // One unnamed yield serves as a scratch object. Its Par dictionary holds intermediate
            // model constants, and its methods compute line intersections and write the strengths
            // into sus.
            Yield yld = new Yield(material, "");

            #region MC - done
            // Within a case, the base helper call writes first. Later cut-off or cap calls write
            // into the same dictionary only when their test passes.
            switch (matTyp)
            {
                case "Mohr-Coulomb":
                    if (drainage != EDrainage.Drained)
                        return sus;
                    // Mohr-Coulomb replaces the I1ini from GetStressIniInvariants with
                    // Stress.I1_2D of the initial stress, or 0 when there is none.
                    I1ini = stressIni != null ? Stress.I1_2D(stressIni) : 0;
                    // The Standard design factors for this type are looked up under "c" and "Phi".
                    // A missing type or key in the table is not caught here.
                    double we = ((Dictionary<EDAType, Dictionary<object, Dictionary<object, double>>>)Tables.SafFct)[EDAType.Standard][matTyp]["c"];
                    double wf = ((Dictionary<EDAType, Dictionary<object, Dictionary<object, double>>>)Tables.SafFct)[EDAType.Standard][matTyp]["Phi"];
                    su = (double)GetParameterValue(material, "c", point, nonlin);
                    double Phi = (double)GetParameterValue(material, "Phi", point, nonlin) * (Math.PI / 180.0);
                    // Cohesion is divided by we and friction is reduced on its tangent. For
                    // example, c = 20 and we = 1.25 give 16; Phi = 30° and wf = 1.25 give
                    // atan(0.5774 / 1.25) ≈ 24.8°.
                    su /= we;
                    Phi = Math.Atan(Math.Tan(Phi) / wf);
                    double sinPhi = Math.Sin(Phi);
                    double cosPhi = Math.Cos(Phi);

                    // Base strength from the factored Mohr-Coulomb line at the initial stress,
                    // with scale 1.0.
                    yld.GetSuMC(sus, prbSts, I1ini, sigIni, su, sinPhi, cosPhi, saturation, 1.0);

                    //MC with Tension cut-off
                    if (useTns)
                    {
                        // kt is floored at Par["kt min"], so a smaller or zero input still gives a
                        // usable cut-off.
                        kt = Math.Max((double)GetParameterValue(material, "kt", point, nonlin), Par["kt min"]);
                        double Phit = (double)GetParameterValue(material, "Phit", point, nonlin) * (Math.PI / 180.0);
                        // kt0 is the tension apex su·cosφ/sinφ, for example ≈ 34.7 for su = 16 and
                        // φ = 24.8°. For sinφ ≤ 0.01 it keeps its MaxValue start.
                        if (sinPhi > 1E-2)
                            kt0 = su * cosPhi / sinPhi;
                        // The cut-off applies only when kt is finite, lies inside the apex, and
                        // its angle Phit is steeper than the reduced Phi.
                        if (!double.IsInfinity(kt) && kt < kt0 && Phit > Phi)
                        {
                            //If the cutoff is closer than last then run again with this cap:
                            SinPhit = Math.Sin(Phit);
                            // akt is the I1 returned for the Mohr-Coulomb line against the cut-off
                            // line (slope −SinPhit), with unit stiffness and zero hardening
                            // passed. Only when I1ini lies beyond it is the strength recomputed at
                            // akt.
                            akt = yld.GetI1_MCxCap(su * cosPhi, sinPhi, kt, -SinPhit, 1.0, 0.0, 0.0);
                            if (I1ini > akt)
                                yld.GetSuMC(sus, prbSts, akt, sigIni, su, sinPhi, cosPhi, saturation, 1.0);
                        }
                    }

                    //MC with Compression cap
                    if (useCCp)
                    {
                        kc = (double)GetParameterValue(material, "kc", point, nonlin);
                        Phic = (double)GetParameterValue(material, "Phic", point, nonlin) * (Math.PI / 180.0);
                        // The cap is used only when kc is finite and above −kt0, so after a
                        // cut-off it must lie on the compression side of the tension apex.
                        if (!double.IsInfinity(kc) && kc > -kt0)
                        {
                            double SinPhic = Math.Sin(Phic);
                            aku = yld.GetI1_MCxCap(su * cosPhi, sinPhi, kc, SinPhic, 1.0, 0.0, 0.0);
                            // The cap replaces the base strength only when the initial I1 lies
                            // below its knee aku.
                            if (I1ini < aku)
                            {
                                {
                                    // For the KG set, E and Nu are derived: K = 10000 and G = 6000
                                    // give E = 9·K·G/(3K+G) = 15000 and Nu = 0.25. Any other
                                    // ParSet leaves both at zero.
                                    EParSet parSet = (EParSet)GetParameterValue(material, "ParSet", point, nonlin);
                                    switch (parSet)
                                    {
                                        case EParSet.EG:
                                            E = (double)GetParameterValue(material, "E", point, nonlin);
                                            Nu = (double)GetParameterValue(material, "Nu", point, nonlin);
                                            break;
                                        case EParSet.KG:
                                            K = (double)GetParameterValue(material, "K", point, nonlin);
                                            G = (double)GetParameterValue(material, "G", point, nonlin);
                                            E = 9.0 * K * G / (3.0 * K + G);
                                            Nu = (3.0 * K - 2.0 * G) / 2.0 / (3.0 * K + G);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // This is E/(2(1−2ν)(1+ν)) in expanded form. E = 15000 and ν =
                                // 0.25 give 15000/1.25 = 12000. It overwrites any K read above.
                                K = E / 2 / (1 - Nu - 2 * Nu * Nu);
                                // If the cap knee lies below akt (always the case when no cut-off
                                // set akt), the strength follows the Mohr-Coulomb line up to the
                                // cap.
                                if (aku < akt)
                                {
                                    //if the cutoff is closer than last then run again with this cap:
                                    if (useHrd)
                                        aku = yld.GetI1_MCxCap(su * cosPhi, sinPhi, kc, SinPhic, K, Hc, I1ini);

                                    yld.GetSuMC(sus, prbSts, aku, sigIni, su, sinPhi, cosPhi, saturation, 1.0);
                                }
                                else
                                {
                                    //keep earlier knee
                                    if (useHrd)
                                        aku = yld.GetI1_MCxCap(kt * SinPhit, SinPhit, kc, SinPhic, K, Hc, I1ini);

                                    // Here the cut-off line stands in for the Mohr-Coulomb line:
                                    // kt goes in the su slot and SinPhit in both the sine and
                                    // cosine slots.
                                    yld.GetSuMC(sus, prbSts, aku, sigIni, kt, SinPhit, SinPhit, saturation, 1.0);
                                }
                            }
                        }
                    }
                    break;
                #endregion

                #region DP - done
                case "Drucker-Prager":
                    if (drainage != EDrainage.Drained)
                        return sus;

                    // Drucker-Prager takes M and k as given; no design factors are applied for
                    // this type.
                    double M20 = (double)GetParameterValue(material, "M", point, nonlin);
                    double su0 = (double)GetParameterValue(material, "k", point, nonlin);
                    // Unlike Mohr-Coulomb, the base call passes sigIni as the stress coordinate,
                    // and the later knee comparisons also use sigIni.
                    yld.GetSuDP(sus, prbSts, sigIni, su0, M20, saturation);

                    //DP with Tension cut-off
                    if (useTns)
                    {
                        kt = Math.Max((double)GetParameterValue(material, "kt", point, nonlin), Par["kt min"]);
                        Mt = (double)GetParameterValue(material, "Mt", point, nonlin);
                        // kt0 = su0/M20, skipped for M20 ≤ 0.01. For example, su0 = 10 and M20 =
                        // 0.5 give 20.
                        if (M20 > 1e-2)
                            kt0 = su0 / M20;
                        if (!double.IsInfinity(kt) && kt < kt0 && Mt > M20)
                        {
                            // akt is where su0 − M20·x equals Mt·(kt − x). For example, su0 = 10,
                            // M20 = 0.5, Mt = 2 and kt = 8 give akt = 6/1.5 = 4, where both sides
                            // equal 8.
                            akt = (Mt * kt - su0) / (Mt - M20);
                            // The strength is recomputed at the cut-off knee only when sigIni lies
                            // beyond it.
                            if (sigIni > akt)
                                yld.GetSuDP(sus, prbSts, akt, su0, M20, saturation);
                        }
                    }

                    //DP with Compression cap
                    if (useCCp)
                    {
                        kc = (double)GetParameterValue(material, "kc", point, nonlin);
                        Mc = (double)GetParameterValue(material, "Mc", point, nonlin);
                        if (!double.IsInfinity(kc) && kc > -kt0)
                        {
                            // aku is where su0 − M20·x equals Mc·(x + kc). For example, su0 = 10,
                            // M20 = 0.5, Mc = 1 and kc = 4 give aku = 6/1.5 = 4, where both sides
                            // equal 8.
                            aku = (su0 - Mc * kc) / (Mc + M20);
                            if (sigIni < aku)
                            {
                                {
                                    EParSet parSet = (EParSet)GetParameterValue(material, "ParSet", point, nonlin);
                                    switch (parSet)
                                    {
                                        case EParSet.EG:
                                            E = (double)GetParameterValue(material, "E", point, nonlin);
                                            Nu = (double)GetParameterValue(material, "Nu", point, nonlin);
                                            // For EG, K is the bulk modulus E/(3(1−2ν)), for
                                            // example 10000 for E = 15000 and ν = 0.25. KG reads K
                                            // directly, and any other set leaves K at zero.
                                            K = E / 3.0 / (1 - 2 * Nu);
                                            break;
                                        case EParSet.KG:
                                            K = (double)GetParameterValue(material, "K", point, nonlin);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                if (aku < akt)
                                {
                                    if (useHrd)
                                        aku = ((Hc * sigIni - K * kc) * Mc + su0 * K) / ((K + Hc) * Mc + M20 * K);
                                    yld.GetSuDP(sus, prbSts, aku, su0, M20, saturation);
                                }
                                else
                                {
                                    if (useHrd)
                                        aku = ((Hc * sigIni - K * kc) * Mc + kt * Mt * K) / ((K + Hc) * Mc + Mt * K);
                                    // The cut-off line replaces the Drucker-Prager line, with
                                    // intercept Mt·kt and slope Mt.
                                    yld.GetSuDP(sus, prbSts, aku, Mt * kt, Mt, saturation);
                                }
                            }
                        }
                    }
                    break;
                #endregion

                #region TR - done
                case "Tresca":
                    // A single "cu" design factor from the Tresca table divides every Tresca
                    // strength. Tresca does not check drainage.
                    double we_ = ((Dictionary<EDAType, Dictionary<object, Dictionary<object, double>>>)Tables.SafFct)[EDAType.Standard][matTyp]["cu"];
                    object obj = GetParameterValue(material, "TSOption", null, true);
                    switch (obj != null ? (ETSOption)obj : ETSOption.MaximumShearStrength)
                    {
                        case ETSOption.MaximumShearStrength:
                            if (prbSts == EDimensionality.PlaneStress)
                            {
                                sus["s[uc]"] = (double)GetParameterValue(material, "cu", point, nonlin) / we_;
                                sus["s[ue]"] = (double)GetParameterValue(material, "cu", point, nonlin) / we_;
                                // This break leaves the TSOption switch, so the plane-stress pair
                                // is not followed by an s[u] entry.
                                break;
                            }
                            sus["s[u]"] = (double)GetParameterValue(material, "cu", point, nonlin) / we_;
                            break;
                        case ETSOption.Unconfined:
                            // With the Unconfined option, separate compression and extension
                            // strengths are read and factored in every dimensionality.
                            sus["s[uc]"] = (double)GetParameterValue(material, "suc", point, nonlin) / we_;
                            sus["s[ue]"] = (double)GetParameterValue(material, "sue", point, nonlin) / we_;
                            break;
                        default:
                            break;
                    }
                    break;
                #endregion

                #region AUS - done
                case "AUS":
                    // AUS reuses we_, now looked up under its own type key "cu". Like Tresca, it
                    // does not check drainage.
                    we_ = ((Dictionary<EDAType, Dictionary<object, Dictionary<object, double>>>)Tables.SafFct)[EDAType.Standard][matTyp]["cu"];
                    sus["s[uc]"] = (double)GetParameterValue(material, "suc", point, nonlin) / we_;
                    // The extension strength is a ratio of the already factored s[uc], so the
                    // factor is applied once. For example, suc = 50, we_ = 1.4 and a ratio of 0.8
                    // give 35.71 and 28.57.
                    sus["s[ue]"] = (double)GetParameterValue(material, "sueTosuc", point, nonlin) * sus["s[uc]"];
                    break;
                #endregion

                #region HB - done
                case "Hoek-Brown":
                    if (drainage != EDrainage.Drained)
                        return sus;

                    double sc0 = (double)GetParameterValue(material, "SIGci", point, nonlin);
                    double mb0 = (double)GetParameterValue(material, "Mi", point, nonlin);
                    double gs0 = (double)GetParameterValue(material, "GSI", point, nonlin);
                    double d0 = (double)GetParameterValue(material, "D", point, nonlin);
                    yld.Par["σᶜᵢ"] = sc0;//sigci
                    // These are the generalized Hoek-Brown constants. GSI = 100 and D = 0 give mb
                    // = Mi, s = 1 and a = 0.5; GSI = 50 and D = 0 give mb ≈ 0.168·Mi, s ≈ 0.0039
                    // and a ≈ 0.506.
                    yld.Par["mb"] = mb0 * Math.Exp((gs0 - 100) / (28 - 14 * d0));//m
                    yld.Par["s"] = Math.Exp((gs0 - 100) / (9 - 3 * d0));//s
                    yld.Par["a"] = 0.5 + (Math.Exp(-gs0 / 15) - Math.Exp(-20.0 / 3)) / 6;//a
                    // The axis crossings are taken only after σᶜᵢ, mb, s and a are in Par. σᵗ then
                    // feeds every intersection call and the final strength call.
                    yld.Par["σᵗ"] = yld.GetCrossAxisOne(); //sigt
                    yld.Par["σᶜ"] = yld.GetCrossAxisTwo();//sigc

                    //HB without cut-offs
                    double[] ts = yld.GetHBxLine(yld.Par["σᵗ"], yld.Par["σᶜᵢ"], yld.Par["mb"], yld.Par["s"], yld.Par["a"], 1.0, 1.0, -2.0 * I1ini);
                    m = double.IsNaN(ts[0]) ? m : ts[0];
                    k = double.IsNaN(ts[1]) ? k : ts[1];

                    //HB with compression cap
                    if (useCCp)
                    {
                        kc = (double)GetParameterValue(material, "kc", point, nonlin);
                        Phic = (double)GetParameterValue(material, "Phic", point, nonlin) * (Math.PI / 180.0);
                        // No tension branch runs for Hoek-Brown, so kt0 is still MaxValue here and
                        // this bound only rejects a non-finite kc.
                        if (!double.IsInfinity(kc) && kc > -kt0)
                        {
                            double SinPhic = Math.Sin(Phic);
                            ts = yld.GetHBxLine(yld.Par["σᵗ"], yld.Par["σᶜᵢ"], yld.Par["mb"], yld.Par["s"], yld.Par["a"], -1.0 - SinPhic, 1.0 - SinPhic, -2.0 * kc * SinPhic);
                            double pp = (ts[0] + ts[1]) / 2;
                            // The cap pair replaces m and k only when the midpoint of the two
                            // roots is a number and the initial I1 lies below it.
                            if (!double.IsNaN(pp) && I1ini < pp)
                            {
                                m = ts[0];
                                k = ts[1];
                                if (useHrd)
                                {
                                    //Hrd
                                    EParSet parSet = (EParSet)GetParameterValue(material, "ParSet", point, nonlin);
                                    switch (parSet)
                                    {
                                        case EParSet.EG:
                                            E = (double)GetParameterValue(material, "E", point, nonlin);
                                            Nu = (double)GetParameterValue(material, "Nu", point, nonlin);
                                            break;
                                        case EParSet.KG:
                                            K = (double)GetParameterValue(material, "K", point, nonlin);
                                            G = (double)GetParameterValue(material, "G", point, nonlin);
                                            E = 9.0 * K * G / (3.0 * K + G);
                                            Nu = (3.0 * K - 2.0 * G) / 2.0 / (3.0 * K + G);
                                            break;
                                        default:
                                            break;
                                    }
                                    K = E / 2 / (1 - Nu - 2 * Nu * Nu);
                                    // The hardening line mixes K, SinPhic and Hc into its
                                    // coefficients. With Hc = 0 and K = 1 it is the plain cap line
                                    // above.
                                    ts = yld.GetHBxLine(yld.Par["σᵗ"], yld.Par["σᶜᵢ"], yld.Par["mb"], yld.Par["s"], yld.Par["a"], -K - SinPhic * K - SinPhic * Hc, K - SinPhic * K - SinPhic * Hc, -2.0 * SinPhic * (kc * K - Hc * I1ini));
                                    double s1 = (ts[0] + ts[1]) / 2;
                                    if (!double.IsNaN(s1) && I1ini < s1)
                                    {
                                        m = ts[0];
                                        k = ts[1];
                                    }
                                }
                            }
                        }
                    }
                    // The final m and k come from the plain line, the cap or the hardened cap,
                    // whichever passed its test last.
                    yld.GetSuByMC(sus, prbSts, I1ini, sigIni, k, m, yld.Par["σᵗ"], saturation);
                    break;
                #endregion

                #region GSK - done
                case "GSK":
                    if (drainage != EDrainage.Drained)
                        return sus;

                    object objParSetGSK = GetParameterValue(material, "ParSetGSK", null, true);
                    // A missing ParSetGSK counts as Phi12c, which reads the angles, cohesion and
                    // tensile strength directly.
                    EParSetGSK gsk = objParSetGSK != null ? (EParSetGSK)objParSetGSK : EParSetGSK.Phi12c;
                    switch (gsk)
                    {
                        case EParSetGSK.Phi12c:
                            Phi1 = (double)GetParameterValue(material, "Phi1", point, nonlin);
                            Phi2 = (double)GetParameterValue(material, "Phi2", point, nonlin);
                            su = (double)GetParameterValue(material, "c", point, nonlin);
                            yld.Par["σᵗ"] = (double)GetParameterValue(material, "SIGt", point, nonlin);
                            break;
                        case EParSetGSK.Id:
                            Id = (double)GetParameterValue(material, "Id", point, nonlin);
                            EYesNo davisCorrection = (EYesNo)GetParameterValue(material, "DavisCorrection", null, true);
                            EDeviatoricFit devFit = (EDeviatoricFit)GetParameterValue(material, "DeviatoricFit", null, true);
                            yld.Par["σᵗ"] = 0;
                            // The Id set derives the angles and cohesion from Id. For Id = 0.5
                            // this gives Phi1 = 40.15°, Phi2 = 34.65° and su = 10.175 before any
                            // fit factors.
                            Phi1 = 2.600 * Id * Id + 12.400 * Id + 33.3;
                            Phi2 = 6.000 * Id * Id + 3.500 * Id + 31.4;
                            su = -8.100 * Id * Id + 24.400 * Id;
                            switch (devFit)
                            {
                                case EDeviatoricFit.Coulomb:
                                    switch (davisCorrection)
                                    {
                                        case EYesNo.Yes:
                                            // The Coulomb fit scales the angles by (1 + 0.163·Id)
                                            // and su by (1 + 0.45·Id). With the Davis correction,
                                            // the angles are further multiplied by 0.886 and su by
                                            // 0.770.
                                            Phi1 *= (1.0 + 0.163 * Id) * 0.886;
                                            Phi2 *= (1.0 + 0.163 * Id) * 0.886;
                                            su *= (1.0 + 0.450 * Id) * 0.770;
                                            break;
                                        case EYesNo.No:
                                            Phi1 *= 1.0 + 0.163 * Id;
                                            Phi2 *= 1.0 + 0.163 * Id;
                                            su *= 1.0 + 0.450 * Id;
                                            break;
                                    }
                                    break;
                                case EDeviatoricFit.VonMises:
                                    switch (davisCorrection)
                                    {
                                        case EYesNo.Yes:
                                            Phi1 *= 0.886;
                                            Phi2 *= 0.886;
                                            su *= 0.770;
                                            break;
                                        case EYesNo.No:
                                            Phi1 *= 1.0;
                                            Phi2 *= 1.0;
                                            su *= 1.0;
                                            break;
                                    }
                                    break;
                            }
                            break;
                    }

                    // Both parameter sets reach this point in degrees, and the conversion to
                    // radians happens once here.
                    Phi1 *= Math.PI / 180.0;
                    Phi2 *= Math.PI / 180.0;
                    double Sin10 = Math.Sin(Phi1);
                    double Sin20 = Math.Sin(Phi2);
                    double Cos20 = Math.Cos(Phi2);
                    // σᵗ is capped by su·2cosφ₂/(1+sinφ₂). In the Id set it starts at 0, so it
                    // stays 0 unless that bound is negative.
                    yld.Par["σᵗ"] = Math.Min(yld.Par["σᵗ"], su * 2 * Cos20 / (1 + Sin20));
                    // For Phi2 = 30° this gives a2 = 1.5/0.5 = 3 and k2 ≈ 3.464·su. The 1e-12
                    // floor keeps k2 positive when su is zero.
                    yld.Par["a1"] = (1 + Sin10) / (1 - Sin10);
                    yld.Par["a2"] = (1 + Sin20) / (1 - Sin20);
                    yld.Par["k2"] = Math.Max((su * 2 * Cos20) / (1 - Sin20), 1e-12);

                    //GSK without cut-offs
                    double[] zal = yld.GetGSKxLine(yld.Par["σᵗ"], yld.Par["a1"], yld.Par["a2"], yld.Par["k2"], 1.0, 1.0, -2.0 * I1ini);
                    // This follows the same NaN rule as Hoek-Brown: a missing root keeps the m or
                    // k seeded from the current stress.
                    m = double.IsNaN(zal[0]) ? m : zal[0];
                    k = double.IsNaN(zal[1]) ? k : zal[1];

                    //GSK with compression cap
                    if (useCCp)
                    {
                        kc = (double)GetParameterValue(material, "kc", point, nonlin);
                        Phic = (double)GetParameterValue(material, "Phic", point, nonlin) * (Math.PI / 180.0);
                        if (!double.IsInfinity(kc) && kc > -kt0)
                        {
                            double SinPhic = Math.Sin(Phic);
                            zal = yld.GetGSKxLine(yld.Par["σᵗ"], yld.Par["a1"], yld.Par["a2"], yld.Par["k2"], -1.0 - SinPhic, 1.0 - SinPhic, -2.0 * kc * SinPhic);
                            double w3 = (zal[0] + zal[1]) / 2;
                            // The cap pair is accepted only when its midpoint is a number and the
                            // initial I1 lies below it.
                            if (!double.IsNaN(w3) && I1ini < w3)
                            {
                                m = zal[0];
                                k = zal[1];

                                if (useHrd)
                                {
                                    //Hrd
                                    EParSet parSet = (EParSet)GetParameterValue(material, "ParSet", point, nonlin);
                                    switch (parSet)
                                    {
                                        case EParSet.EG:
                                            E = (double)GetParameterValue(material, "E", point, nonlin);
                                            Nu = (double)GetParameterValue(material, "Nu", point, nonlin);
                                            break;
                                        case EParSet.KG:
                                            K = (double)GetParameterValue(material, "K", point, nonlin);
                                            G = (double)GetParameterValue(material, "G", point, nonlin);
                                            E = 9.0 * K * G / (3.0 * K + G);
                                            Nu = (3.0 * K - 2.0 * G) / 2.0 / (3.0 * K + G);
                                            break;
                                        default:
                                            break;
                                    }
                                    K = E / 2 / (1 - Nu - 2 * Nu * Nu);
                                    // These are the same hardened coefficients as in the
                                    // Hoek-Brown branch, applied to the GSK curve.
                                    zal = yld.GetGSKxLine(yld.Par["σᵗ"], yld.Par["a1"], yld.Par["a2"], yld.Par["k2"], -K - SinPhic * K - SinPhic * Hc, K - SinPhic * K - SinPhic * Hc, -2.0 * SinPhic * (kc * K - Hc * I1ini));
                                    double w12 = (zal[0] + zal[1]) / 2;
                                    if (!double.IsNaN(w12) && I1ini < w12)
                                    {
                                        m = zal[0];
                                        k = zal[1];
                                    }
                                }
                            }
                        }
                    }
                    yld.GetSuByMC(sus, prbSts, I1ini, sigIni, k, m, yld.Par["σᵗ"], saturation);
                    break;
                #endregion

                #region BO - done
                case "Bolton":
                    if (drainage != EDrainage.Drained)
                        return sus;

                    // Only Phicv is converted to radians. Id, Q, R and b are used as read.
                    Phicv = (double)GetParameterValue(material, "Phicv", point, nonlin) * (Math.PI / 180.0);
                    Id = (double)GetParameterValue(material, "Id", point, nonlin);
                    Qb = (double)GetParameterValue(material, "Q", point, nonlin);
                    Rb = (double)GetParameterValue(material, "R", point, nonlin);
                    b = (double)GetParameterValue(material, "b", point, nonlin);

                    yld.Par["φᶜᵛ"] = Phicv;
                    yld.Par["Id"] = Id;
                    yld.Par["Q"] = Qb;
                    yld.Par["R"] = Rb;
                    yld.Par["b"] = b;
                    // The curve constant c is computed from Q, R, b, Id and Phicv as written, and
                    // is stored next to them for the intersection calls.
                    yld.Par["c"] = Math.Exp(Qb - (89.999999 - Phicv + b * Rb) / b / Id);

                    //Bol without cut-offs
                    double[] uyu = yld.GetBoltonxLine(yld.Par["φᶜᵛ"], yld.Par["c"], yld.Par["Id"], yld.Par["Q"], yld.Par["R"], yld.Par["b"], 1.0, 1.0, 0.0, 1.0, -I1ini);
                    // A NaN second root does not keep k1 as is: it flips the sign of the k1 taken
                    // from the current-stress invariants.
                    k1 = double.IsNaN(uyu[1]) ? -k1 : uyu[1];

                    //Bol with compression cap
                    if (useCCp)
                    {
                        kc = (double)GetParameterValue(material, "kc", point, nonlin);
                        Phic = (double)GetParameterValue(material, "Phic", point, nonlin) * (Math.PI / 180.0);
                        if (!double.IsInfinity(kc) && kc > -kt0)
                        {
                            double sph = Math.Sin(Phic);
                            uyu = yld.GetBoltonxLine(yld.Par["φᶜᵛ"], yld.Par["c"], yld.Par["Id"], yld.Par["Q"], yld.Par["R"], yld.Par["b"], 1.0, 1.0, -1.0, -sph, kc * sph);
                            double e1 = uyu[0];
                            // Unlike Hoek-Brown and GSK, the cap is tested against the first
                            // returned entry alone, not against the midpoint of the pair.
                            if (!double.IsNaN(e1) && I1ini < e1)
                            {
                                k1 = uyu[1];
                                if (useHrd)
                                {
                                    EParSet parSet = (EParSet)GetParameterValue(material, "ParSet", point, nonlin);
                                    switch (parSet)
                                    {
                                        case EParSet.EG:
                                            E = (double)GetParameterValue(material, "E", point, nonlin);
                                            Nu = (double)GetParameterValue(material, "Nu", point, nonlin);
                                            break;
                                        case EParSet.KG:
                                            K = (double)GetParameterValue(material, "K", point, nonlin);
                                            G = (double)GetParameterValue(material, "G", point, nonlin);
                                            E = 9.0 * K * G / (3.0 * K + G);
                                            Nu = (3.0 * K - 2.0 * G) / 2.0 / (3.0 * K + G);
                                            break;
                                        default:
                                            break;
                                    }
                                    K = E / 2 / (1 - Nu - 2 * Nu * Nu);
                                    uyu = yld.GetBoltonxLine(yld.Par["φᶜᵛ"], yld.Par["c"], yld.Par["Id"], yld.Par["Q"], yld.Par["R"], yld.Par["b"], 1.0, 1.0, -K, -sph * K - sph * Hc, sph * (kc * K - Hc * I1ini));
                                    double r1 = uyu[0];
                                    if (!double.IsNaN(r1) && I1ini < r1)
                                        k1 = uyu[1];
                                }
                            }
                        }
                    }
                    // The strength is built from I1C1 + k1 and I1C1 − k1 in the k and m slots,
                    // with a tensile limit of 0.
                    yld.GetSuByMC(sus, prbSts, I1ini, sigIni, I1C1 + k1, I1C1 - k1, 0.0, saturation);
                    break;
                #endregion

                case "Modified Cam Clay":
                    if (drainage != EDrainage.Drained)
                        return sus;

                    // These are the same design-factor keys as Mohr-Coulomb, looked up under the
                    // Cam Clay type.
                    we = ((Dictionary<EDAType, Dictionary<object, Dictionary<object, double>>>)Tables.SafFct)[EDAType.Standard][matTyp]["c"];
                    wf = ((Dictionary<EDAType, Dictionary<object, Dictionary<object, double>>>)Tables.SafFct)[EDAType.Standard][matTyp]["Phi"];
                    su = (double)GetParameterValue(material, "c", point, nonlin);
                    Phi = (double)GetParameterValue(material, "Phi", point, nonlin) * (Math.PI / 180.0);

                    double Cc = (double)GetParameterValue(material, "Cc", point, nonlin);
                    double Cr = (double)GetParameterValue(material, "Cr", point, nonlin);

                    object useCSL_unparsed = GetParameterValue(material, "UseCSL", null, true);
                    // A missing UseCSL parameter counts as No.
                    bool useCSL = useCSL_unparsed != null && (EYesNo)useCSL_unparsed == EYesNo.Yes;

                    su /= we;
                    // Unlike Mohr-Coulomb, the reduced friction angle is floored at Par["φ min"].
                    Phi = Math.Max(Par["φ min"], Math.Atan(Math.Tan(Phi) / wf));
                    sinPhi = Math.Sin(Phi);
                    cosPhi = Math.Cos(Phi);

                    double M = Math.Tan(Phi);

                    // I1CSL = su/tanφ, or 0 when tanφ is at most 1e-16, which avoids a division by
                    // zero.
                    double I1CSL = Math.Abs(M) > 1e-16 ?  su / M : 0;
                    // This uses the current-stress I1, which is 0 without stressCur.
                    double I1NCL0 = -I1 + I1CSL;
                    // The compression cap is never negative.
                    double CompressionCap = Math.Max(0, -sigIni + I1CSL);

                    double Pres = Math.Max(0, stressIni != null ? stressIni[matDof[EFEDof.Head]] : 0);
                    // For example, Pres = 100, a cap of 100 and Cr/Cc = 0.2 give presCon = 0.5^0.8
                    // ≈ 0.574, so CCNCL ≈ 57.4. The "p min" floor avoids a division by zero when
                    // the cap is 0.
                    double presCon = Math.Pow(0.5 * Pres / Math.Max(CompressionCap, Par["p min"]), 1.0 - Cr / Cc);

                    double CCNCL = CompressionCap * presCon;

                    switch (prbSts)
                    {
                        case EDimensionality.Uniaxial:
                        case EDimensionality.Cylindrical:
                            // Mcs = 3sinφ/√(3 + sin²φ), for example ≈ 0.832 at φ = 30°. With
                            // UseCSL the smaller of the I1NCL0 and CCNCL positions is used.
                            double Mcs = 3.0 * sinPhi / Math.Sqrt(3.0 + sinPhi * sinPhi);
                            yld.GetSuDP(sus, prbSts, useCSL ? -Math.Min(I1NCL0, CCNCL) : -CCNCL, 0, Mcs, saturation);
                            break;
                        case EDimensionality.PlaneStress:
                            // In plane stress the current I1 is passed in the slot that
                            // Mohr-Coulomb fills with sigIni, and presCon is passed as the final
                            // scale.
                            yld.GetSuMC(sus, prbSts, I1ini, I1, su, sinPhi, cosPhi, saturation, presCon);
                            break;
                        // Any other dimensionality writes no base strength, so only a passing
                        // tension cut-off can fill sus.
                        default:
                            break;
                    }

                    //MCC with tension cut-off
                    if (useTns)
                    {
                        kt = Math.Max((double)GetParameterValue(material, "kt", point, nonlin), Par["kt min"]);
                        double Phit = (double)GetParameterValue(material, "Phit", point, nonlin) * (Math.PI / 180.0);
                        if (sinPhi > 1e-2)
                            kt0 = su * cosPhi / sinPhi;
                        if (!double.IsInfinity(kt) && kt < kt0 && Phit > Phi)
                        {
                            //If the cutoff is closer than last then run again with this cap:
                            SinPhit = Math.Sin(Phit);
                            akt = yld.GetI1_MCxCap(su * cosPhi, sinPhi, kt, -SinPhit, 1.0, 0.0, 0.0);
                            if (I1ini > akt)
                                yld.GetSuMC(sus, prbSts, akt, CompressionCap, su, sinPhi, cosPhi, saturation, 1.0);
                        }
                    }

                    //No MCC with cap!!!
                    break;

                case "HMC":
                    if (drainage != EDrainage.Drained)
                        return sus;

                    // HMC follows Mohr-Coulomb, with the friction floor of Cam Clay. It keeps
                    // I1ini from GetStressIniInvariants and has no cap branch.
                    we = ((Dictionary<EDAType, Dictionary<object, Dictionary<object, double>>>)Tables.SafFct)[EDAType.Standard][matTyp]["c"];
                    wf = ((Dictionary<EDAType, Dictionary<object, Dictionary<object, double>>>)Tables.SafFct)[EDAType.Standard][matTyp]["Phi"];
                    su = (double)GetParameterValue(material, "c", point, nonlin);
                    Phi = (double)GetParameterValue(material, "Phi", point, nonlin) * (Math.PI / 180.0);
                    su /= we;
                    Phi = Math.Max(Par["φ min"], Math.Atan(Math.Tan(Phi) / wf));
                    sinPhi = Math.Sin(Phi);
                    cosPhi = Math.Cos(Phi);

                    yld.GetSuMC(sus, prbSts, I1ini, sigIni, su, sinPhi, cosPhi, saturation, 1.0);

                    //HMC with tension cut-off
                    if (useTns)
                    {
                        kt = Math.Max((double)GetParameterValue(material, "kt", point, nonlin), Par["kt min"]);
                        double Phit = (double)GetParameterValue(material, "Phit", point, nonlin) * (Math.PI / 180.0);
                        if (sinPhi > 1e-2)
                            kt0 = su * cosPhi / sinPhi;
                        if (!double.IsInfinity(kt) && kt < kt0 && Phit > Phi)
                        {
                            SinPhit = Math.Sin(Phit);
                            akt = yld.GetI1_MCxCap(su * cosPhi, sinPhi, kt, -SinPhit, 1.0, 0.0, 0.0);
                            if (I1ini > akt)
                                yld.GetSuMC(sus, prbSts, akt, sigIni, su, sinPhi, cosPhi, saturation, 1.0);
                        }
                    }
                    break;

                // An unrecognised type name leaves the dictionary empty.
                default:
                    break;
            }
            return sus;
        }
    }
}
