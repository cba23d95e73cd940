/*
 * Models a drained, non-hardening Mohr-Coulomb material for the finite-element solver. Parameters
 * live in the Par dictionary and are read through GetValue, which converts between scaled and
 * unscaled units. The class validates parameters at domain box vertices and fills per-node
 * strength values in InitNodeParameters. GetYieldPara reads those node values back, so
 * InitNodeParameters must run first for a node. InitNodeDamping creates the nodDmp slots that
 * FormC and GetYieldPara pass to Damp. FormC, FormK0 and FormSig0K0 build elastic and
 * initial-stress matrices. Transform and Update turn the yield parameters into cones, reusing the
 * Transforms dictionaries keyed by this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Synevan.Data;
using Sp.Agent.Core;
using Sp.Agent.Core.Execution;
using Telmeza.G3.Common;
using Telmeza.Conic;
using Telmeza.Transform;
using Telmeza.Fem;
using Synevan.Numeric;
using static System.Math;
using static Telmeza.Fem.Stress;
using static Telmeza.Extensions.Tables;
using Synevan.Parameters;
namespace Telmeza.G3.Materials
{
    /// <summary>
    /// Plastic response is linear. Elastic response is linear unless the parameter set is
    /// Hyperbolic, which makes FormC compute a stress-dependent modulus.
    /// </summary>
    internal class G3MohrCoulomb : G3Material
    {
        public override bool Associated
        {
            // FlowRule must be present in Par: GetValue returns null for a missing key, and the
            // enum cast needs a boxed value.
            get { return (EFlowRule)GetValue("FlowRule", null) == EFlowRule.Associated; }
        }

        public override EDrainage Drainage
        {
            get { return EDrainage.Drained; }
        }

        public override bool LinearPlastic
        {
            get { return true; }
        }

        public override bool LinearElastic
        {
            // True for the YoungPoisson and PWaveShear sets. This decides whether InitNodeDamping
            // creates the "E" slot that FormC's hyperbolic branch writes through.
            get { return (EParSet)GetValue("ParSet", null) != EParSet.Hyperbolic; }
        }

        /// <summary>
        /// True for associated flow, or for non-associated flow whose dilation cap option is the
        /// constant dilation angle.
        /// </summary>
        public override bool ConstantDilation
        {
            get { return Associated || (EDilationCap)GetValue("UseDilationCap", null) == EDilationCap.ConstantDilationAngle; }
        }

        public override bool SingleYield
        {
            // With the tension cutoff off, only the Mohr-Coulomb surface is active. With it on,
            // GetYieldPara adds kᵗ and φᵗ, and Transform builds a second cone.
            get { return (EYesNo)GetValue("UseTensionCutOff", null) == EYesNo.No; }
        }

        public override bool Hardens
        {
            get { return false; }
        }
        public override bool HasWeight
        {
            // Returns true only when GammaDry exists and the largest value of its independent data
            // exceeds 1e-16. A zero or negative unit weight counts as weightless, and FormK0 then
            // ignores K0.
            get { if (Par.ContainsKey("GammaDry") && (Par["GammaDry"] as Synevan.Data.MaterialParameter).Data[EMaterialParameterDependency.independent].MaxValue() > 1e-16) return true; else return false; }
        }

        public G3MohrCoulomb(Material material)
        {
            // Copies every instance field that reflection reports for Material, public or not,
            // from the source onto this object. Reference-type fields end up pointing at the same
            // objects as in the source.
            var materials_fields = typeof(Material).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            foreach (var field in materials_fields)
                field.SetValue(this, field.GetValue(material));
        }

        public override bool ParametersValid(string stageName, string parName, string categoryName, IEnumerable<G3Domain> domains, IAnalysisProgress progress)
        {
            // Each check is combined with &=, so all checks still run and report even after an
            // earlier one fails.
            bool valid = true;
            foreach (G3Domain domain in domains)
            {
                List<double[]> vertices = domain.Box.Vertices;
                double[] firstVertex = vertices.First();
                foreach (double[] vertex in vertices)
                {
                    // Equals on arrays compares references. Only the very first vertex object
                    // counts as first, even if a later vertex has the same coordinates.
                    bool isFirst = vertex.Equals(firstVertex);
                    // The limits passed here are unbounded on both sides. Any range test happens
                    // inside ParameterValid itself.
                    Func<string, bool> check = name => G3Extensions.ParameterValid(Par[name], name, Name, stageName, "Material", vertex, isFirst, progress, double.NegativeInfinity, double.PositiveInfinity, "");

                    valid &= check("c");
                    valid &= check("Phi");
                    // kt and Phit are checked only when the tension cutoff is enabled, matching
                    // when InitNodeParameters reads them.
                    if ((EYesNo)Par["UseTensionCutOff"] == EYesNo.Yes)
                    {
                        valid &= check("kt");
                        valid &= check("Phit");
                    }

                    // Only the elasticity parameters of the selected set are checked.
                    switch ((EParSet)Par["ParSet"])
                    {
                        case EParSet.YoungPoisson:
                            valid &= check("E");
                            valid &= check("Nu");
                            break;
                        case EParSet.PWaveShear:
                            valid &= check("K");
                            valid &= check("G");
                            break;
                        case EParSet.Hyperbolic:
                            valid &= check("Eur");
                            valid &= check("Pref");
                            valid &= check("m");
                            break;
                    }

                    valid &= check("GammaDry");
                }
            }
            return valid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitParameters(SynevanParameters info, Dictionary<string, double> SclFct, int run)
        {
            // Packs the three arguments, in order, into an object array and passes them with this
            // instance to ExecuteMethod. Nothing else happens in this method.
            PermutedExecutionServices2.ExecuteMethod(this, "47f8aad06ceb4dd8abf1ebda887a82ab", "YOUR_PERMUTATION_ID", new object[] { info, SclFct, run }, null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ScaleParameters(Dictionary<string, double> OldSclFct, Dictionary<string, double> NewSclFct)
        {
            // Passes both scale-factor dictionaries, in order, with this instance to
            // ExecuteMethod. Nothing else happens here.
            PermutedExecutionServices2.ExecuteMethod(this, "3093af12ef6d4ef5b0ba97dee84b207a", "YOUR_PERMUTATION_ID", new object[] { OldSclFct, NewSclFct }, null, null);
        }

        /// <summary>
        /// Each slot starts filled with double.MinValue. Strength always gets a three-element "I1"
        /// slot, which GetYieldPara uses to damp p. Stiffness adds "E" only for a hyperbolic set
        /// and "eps" only when dilation is not constant; FormC reads "E" without a key check.
        /// </summary>
        public override void InitNodeDamping(Dictionary<string, double[]> nodDmp, List<string> categories)
        {
            foreach (string category in categories)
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
        /// nodPar must already hold the node coordinates under "X". Every point-dependent value is
        /// evaluated there.
        /// </summary>
        public override void InitNodeParameters(Dictionary<string, object> nodPar, SynevanParameters Info, Dictionary<object, double> Par, List<string> categories, bool scaled = true)
        {
            double[] pntCrd = (double[])nodPar["X"];
            foreach (string category in categories)
            {
                switch (category)
                {
                    case "Strength":
                        {
                            double redFct = Par["Reduction Factor"];
                            EInterfaceSR sr = Info.GetValue<EInterfaceSR>("InterfaceSROption", EInterfaceSR.Coulomb);
                            // Angles are entered in degrees and stored in radians; for example,
                            // Phi = 30 becomes 0.5236. c and φ are both passed through Reduce with
                            // the reduction factor, and φ also takes the interface option, which
                            // defaults to Coulomb.
                            nodPar["c"] = Reduce((double)GetValue("c", pntCrd, scaled), redFct);
                            nodPar["φ"] = Reduce((double)GetValue("Phi", pntCrd, scaled) * (PI / 180), redFct, sr);
                            // ψ is stored only when both the material and Info are non-associated.
                            // Info's flag defaults to true, so a missing entry suppresses dilation
                            // data.
                            if (!Associated && !Info.GetValue<bool>("Associated", true))
                            {
                                nodPar["ψ"] = Reduce((double)GetValue("Psi", pntCrd, scaled) * (PI / 180), redFct, sr);
                                switch ((EDilationCap)GetValue("UseDilationCap", null))
                                {
                                    case EDilationCap.ConstantDilationAngle:
                                        break;
                                    case EDilationCap.VolumetricStrainCap:
                                        // Strain caps are entered in percent. An EpsVMax of 2 is
                                        // stored as 0.02, the same unit as the strains
                                        // GetYieldPara compares against.
                                        nodPar["εvmax"] = (double)GetValue("EpsVMax", pntCrd, scaled) / 100;
                                        break;
                                    case EDilationCap.ShearStrainCap:
                                        nodPar["εsmax"] = (double)GetValue("EpsSMax", pntCrd, scaled) / 100;
                                        break;
                                }
                            }
                            // kᵗ is not passed through Reduce, and φᵗ is only converted to
                            // radians, so the tension cutoff does not take the reduction factor
                            // here.
                            if ((EYesNo)GetValue("UseTensionCutOff", null) == EYesNo.Yes)
                            {
                                nodPar["kᵗ"] = (double)GetValue("kt", pntCrd, scaled);
                                nodPar["φᵗ"] = (double)GetValue("Phit", pntCrd, scaled) * (PI / 180);
                            }
                        }
                        break;
                    // Stiffness needs no per-node values; FormC reads its parameters directly.
                    case "Stiffness":
                        break;
                }
            }
        }

        /// <summary>
        /// Returns null for a missing key and returns non-numeric entries, such as enums, as
        /// stored. Numbers come back in scaled units unless scaled is false. Unscaled values are
        /// divided by the matching SclFct entry: c stored as 2 with SclFct["Stress"] = 10 returns
        /// 0.2.
        /// </summary>
        public override object GetValue(string parName, double[] point = null, bool scaled = true)
        {
            object par;
            Par.TryGetValue(parName, out par);
            if (par != null)
            {
                if (par is double || par is MaterialParameter)
                {
                    double exportScl = 1d;
                    // The switch runs even when scaled is true. Requesting these names therefore
                    // needs the "Gamma" or "Stress" key in SclFct either way.
                    switch (parName)
                    {
                        case "GammaSat":
                        case "GammaDry":
                            exportScl = 1 / SclFct["Gamma"];
                            break;
                        case "c":
                        case "kt":
                        case "Pref":
                        case "K":
                        case "E":
                        case "G":
                        case "Eur":
                            exportScl = 1 / SclFct["Stress"];
                            break;
                        default:
                            break;
                    }
                    double dblpar = Double.NaN;
                    if (par is MaterialParameter)
                    {
                        // A MaterialParameter is evaluated at the given point. A NaN result marks
                        // a point outside its defined range and triggers the exception below.
                        dblpar = (Par[parName] as MaterialParameter).GetValue(point);
                    }
                    else if (par is double)
                    {
                        dblpar = (double)Par[parName];
                    }
                    if (Double.IsNaN(dblpar))
                        throw new Exception("Material: " + this.Name + ", Parameter: " + parName + " - point (" + string.Join(", ", point) + ") is outside the allowable parameter range");
                    return scaled ? dblpar : dblpar * exportScl;
                }
                return Par[parName];
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the scaled GammaDry at the point. gravity and S do not affect the result.
        /// </summary>
        public override double GetWeight(double[] pntCrd, double gravity = 9.8, double S = 0)
        {
            double gamNod = (double)GetValue("GammaDry", pntCrd);
            return gamNod;
        }

        /// <summary>
        /// Fills C with the isotropic compliance, or with the stiffness when invert is true. It
        /// uses dim direct components and tenDim = dim(dim+1)/2 entries in total, so dim 2 gives 3
        /// and dim 3 gives 6. A modulus below 1E-32 leaves C as passed in.
        /// </summary>
        public override double[,] FormC(int dim, G3FENode nod, G3FElement elt, Dictionary<object, double> Par, Dictionary<string, double[]> Var, double[] pntCrd, Dictionary<string, double[]> nodDmp, double[,] C, bool invert = false)
        {
            // nod.Str is the offset of this node's stresses inside the Var vectors. It is zero
            // when no node is given.
            int num_nods = nod == null ? 0 : nod.Str;
            double E = 0, nu = 0, G = 0, K = 0, scl = 1d;
            double[] sigi = null, sigo = null;
            // ParSet falls back to YoungPoisson when absent.
            EParSet parSet = GetValue("ParSet", null) != null ? (EParSet)GetValue("ParSet", null) : EParSet.YoungPoisson;

            Type typ = elt.GetType();

            // Dof must contain the element's runtime type, and the count of its stress entries
            // sets the length of the copied stress vectors.
            Dictionary<EFEDof, int> directStresses = Dof[typ][EFEDofType.sts];

            var tenDim = (dim + 1) * dim / 2;

            int cur_num_sts = directStresses.Count;

            double DummyAngle1 = 0;
            double DummyAngle2 = 0;
            double DummyAngle3 = 0;

            double Theta = -PI / 6;
            double MeanObl = 0;
            double a = 1;
            double mean = 0;
            double I1 = 0;
            double J2 = 0;

            // These start at 1E-16 rather than zero, so the |C| update at the end stays positive
            // when C is not filled.
            double c_new = 1E-16, b_new = 1E-16, I_new = 1E-16;
            switch (parSet)
            {
                case EParSet.YoungPoisson:
                    E = (double)GetValue("E", pntCrd);
                    nu = (double)GetValue("Nu", pntCrd);
                    break;
                case EParSet.PWaveShear:
                    K = (double)GetValue("K", pntCrd);
                    G = (double)GetValue("G", pntCrd);
                    // Uses the isotropic relations E = 9KG/(3K+G) and ν = (3K−2G)/(2(3K+G)). For K
                    // = 10 and G = 6 this gives E = 540/36 = 15 and ν = 18/72 = 0.25.
                    E = 9 * K * G / (3 * K + G);
                    nu = (3 * K - 2 * G) / 2 / (3 * K + G);
                    break;
                case EParSet.Hyperbolic:
                    nu = (double)GetValue("Nu", pntCrd);
                    if (nod == null)
                        E = Max(Par["E min"], elt.GetVarValue(Var["E"], EFEDofType.sts, null, pntCrd)[0]);
                    else
                    {
                        double Pr = (double)GetValue("Pref", pntCrd);
                        double pow = (double)GetValue("m", pntCrd);
                        E = (double)GetValue("Eur", pntCrd);
                        var c = (double)GetValue("k", pntCrd);
                        var phi = (double)GetValue("M", pntCrd);
                        // The local variables named c and phi hold the "k" and "M" parameters.
                        // Their ratio is used only when |M| exceeds 1e-16, otherwise zero.
                        var tanphi = Abs(phi) > 1e-16 ? c / phi : 0;
                        sigi = Var.ContainsKey("σ′") ? Vec.CopyTo(Var["σ′"], new double[cur_num_sts], num_nods, num_nods + cur_num_sts, -num_nods) : null;
                        if (sigi != null)
                            GetStressInvariants(sigi, EDimensionality.Axisymmetric, ref a, ref mean, ref J2, ref DummyAngle1, ref Theta, ref DummyAngle2, ref DummyAngle3, ref I1);
                        // minimum mean stress is everything is in tension
                        MeanObl = Max(SclFct["Stress"], tanphi) + Max(0, -I1);
                        var basePres = Max(SclFct["Stress"], tanphi) + Pr;
                        var E_new = E * Pow(MeanObl / basePres, pow);

                        sigo = Var.ContainsKey("σ′ₒ") ? Vec.CopyTo(Var["σ′ₒ"], new double[cur_num_sts], num_nods, num_nods + cur_num_sts, -num_nods) : null;
                        if (sigo != null)
                            GetStressInvariants(sigo, EDimensionality.Axisymmetric, ref a, ref mean, ref J2, ref DummyAngle1, ref Theta, ref DummyAngle2, ref DummyAngle3, ref I1);
                        MeanObl = Max(SclFct["Stress"], tanphi) + Max(0, -I1);
                        basePres = Max(SclFct["Stress"], tanphi) + Pr;
                        var old_E = E * Pow(MeanObl / basePres, pow);
                        // The modulus is the average of the floored initial-stress value and the
                        // current-stress value, and only the initial-stress term is floored.
                        E = 0.5 * (Max(Par["E min"], old_E) + E_new);
                        
                        // Damps the averaged modulus against the node's history and stores it in
                        // Var["E"] at the node ID. The next call without a node interpolates this
                        // stored value.
                        E = Var["E"][nod.ID] = G3Extensions.Damp(E, nodDmp["E"], false);
                    }
                    break;
            }
               
        // All three parameter sets share the same matrix assembly once E and ν are known.
        switch (parSet)
            {
                case EParSet.YoungPoisson:
                case EParSet.PWaveShear:
                case EParSet.Hyperbolic:
                    {
                        if (E >= 1E-32)
                        {
                            if (invert)
                            {
                                // Stiffness form: E = 15 and ν = 0.25 give scl = 24, diagonal 18,
                                // off-diagonal 6 and shear 6 = E/(2(1+ν)).
                                scl = E / (1 - 2 * nu) / (1 + nu);
                                c_new = scl * (1 - nu);
                                b_new = scl * nu;
                                I_new = 0.5 * E / (1 + nu);
                            }
                            else
                            {
                                // Compliance form: E = 15 and ν = 0.25 give diagonal 0.0667,
                                // off-diagonal −0.0167 and shear 0.1667. The shear term uses
                                // 2(1+ν)/E.
                                c_new = 1 / E;
                                b_new = -nu * c_new;
                                I_new = 2 * (1 + nu) * c_new;
                            }
                            for (int i = 0; i < dim; i++)
                            {
                                C[i, i] = c_new;
                                for (int j = i + 1; j < dim; j++)
                                    C[i, j] = C[j, i] = b_new;
                            }
                            // Shear entries occupy the diagonal from index dim up to tenDim − 1.
                            for (int i = dim; i < tenDim; i++)
                                C[i, i] = I_new;

                            if (directStresses.ContainsKey(EFEDof.StressOutOfPlane))
                                C[directStresses[EFEDof.StressOutOfPlane], directStresses[EFEDof.StressOutOfPlane]] = Min(1e-12, 1e-12 / E);
                        }
                        break;
                    }
            }
            if (directStresses.ContainsKey(EFEDof.StressNormal))
            {
                // The normal-stress diagonal is 1/max(H min, 0). When H min is zero or negative
                // this entry becomes positive infinity.
                double cur_Cnn = 1 / Max(Par["H min"], 0d);
                C[directStresses[EFEDof.StressNormal], directStresses[EFEDof.StressNormal]] = cur_Cnn;
            }

            // Par["|C|"] must already exist. It keeps the largest diagonal magnitude seen over all
            // calls.
            Par["|C|"] = Max(Par["|C|"], Max(c_new, I_new));

            return C;

        }

        /// <summary>
        /// K0 is used only when the material has weight and K0 is defined; otherwise the factor is
        /// 1. The entries make σᵀK0σ almost exactly (σxx − K0σzz)² + (σyy − K0σzz)², plus small
        /// shear weights of 0.01. This form is zero when both horizontal stresses equal K0 times
        /// σzz. dofSts must contain all six stress keys used.
        /// </summary>
        public override double[,] FormK0(double[] pntCrd, Dictionary<EFEDof, int> dofSts, double[,] K0)
        {
            var K0_ = GetValue("K0", pntCrd);
            var K0Fct = HasWeight && K0_ != null ? (double)K0_ : 1d;
            K0[dofSts[EFEDof.StressXX], dofSts[EFEDof.StressXX]] = 1d;
            K0[dofSts[EFEDof.StressYY], dofSts[EFEDof.StressYY]] = 1d;
            K0[dofSts[EFEDof.StressZZ], dofSts[EFEDof.StressZZ]] = 2 * K0Fct * K0Fct;
            K0[dofSts[EFEDof.StressXY], dofSts[EFEDof.StressXY]] = 0.01;
            K0[dofSts[EFEDof.StressYX], dofSts[EFEDof.StressYX]] = 0.01;
            K0[dofSts[EFEDof.StressZX], dofSts[EFEDof.StressZX]] = 0.01;
            K0[dofSts[EFEDof.StressXX], dofSts[EFEDof.StressZZ]] = K0[dofSts[EFEDof.StressZZ], dofSts[EFEDof.StressXX]] = -K0Fct;
            K0[dofSts[EFEDof.StressYY], dofSts[EFEDof.StressZZ]] = K0[dofSts[EFEDof.StressZZ], dofSts[EFEDof.StressYY]] = -K0Fct * 0.99999999;
            return K0;
        }

        public override void FormSig0K0(int strSts, double[] pntCrd, Dictionary<EFEDof, int> dofSts, double[] Sig0)
        {
            // Writes K0Sig0, or zero when absent, into the XX and YY entries at offset strSts.
            // Every other entry of Sig0 is left untouched.
            var K0 = GetValue("K0Sig0", pntCrd);
            var K0Fct = K0 != null ? (double)K0 : 0d;
            Sig0[strSts + dofSts[EFEDof.StressXX]] = K0Fct;
            Sig0[strSts + dofSts[EFEDof.StressYY]] = K0Fct;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetTransformMatrices()
        {
            // Passes this instance and an empty argument array to ExecuteMethod. Nothing else
            // happens here.
            PermutedExecutionServices2.ExecuteMethod(this, "a4f129b025114c68bab091793441e09e", "YOUR_PERMUTATION_ID", new object[0], null, null);
        }

        /// <summary>
        /// Returns a single Yield keyed by the material type name. It reads c, φ, ψ, the strain
        /// caps and the tension values that InitNodeParameters stored in nodPar.
        /// </summary>
        public override Dictionary<string, Yield> GetYieldPara(FENode nod, IAnalysisProgress progress, SynevanParameters Info, Dictionary<object, double> Par, Dictionary<EFEDof, int> dofSts, EDimensionality prbSts, Dictionary<string, double> SclFct, Dictionary<string, object> nodPar, Dictionary<string, double[]> nodDmp, double redFct = 1, bool transform = true, bool scaled = true)
        {
            string Material_Type = this.MaterialTypeName.Name;
            Yield yld = new Yield(this);
            Dictionary<string, Yield> dic_ret_type = new Dictionary<string, Yield>();
            dic_ret_type.Add(MaterialTypeName.Name, yld);

            double I1 = 0;
            double factor = 1d;
            double tempEps = 0.001;
            double p = 0, q = 0, r = 0, theta = 0, Eps_1 = 0, Eps_2 = 0, Eps_3 = 0;
            // Node values are in scaled units. With scaled false, stresses are divided by
            // SclFct["Stress"] to return to input units.
            double stsScl = scaled ? 1 : 1 / SclFct["Stress"];
            bool altDilation = !Associated && !Info.GetValue<bool>("Associated", true);
            double maxTan = Double.MaxValue;

            // A ReducibleStrength other than Yes disables reduction. A missing entry leaves the
            // caller's redFct in force.
            var redStr = this.GetValue("ReducibleStrength", null);
            if (redStr != null && (EYesNo)redStr != EYesNo.Yes)
                redFct = 1;

            // SafFct must have an SRM entry for this material type with "c" and "Phi" divisors.
            var redStrModel = SafFct[EDAType.SRM][Material_Type];
            var tanReducible = redStrModel["c"];
            var sinReducible = redStrModel["Phi"];

            var cur_c = (double)nodPar["c"] * stsScl;
            var cur_φ = (double)nodPar["φ"];
            // Example: c = 10, redFct = 1 and a "c" divisor of 1.5 give c = 6.667. φ = 30° with a
            // "Phi" divisor of 1.5 gives tanφ = 0.385, so φ ≈ 21.05°.
            cur_c = yld.Par["c"] = cur_c * redFct / tanReducible;
            yld.Par["φ"] = Atan(redFct * Tan(cur_φ) / sinReducible);
            var SinPhi = Sin(yld.Par["φ"]);
            var CosPhi = Cos(yld.Par["φ"]);
            EEPBlowOut blowOut;
                if (altDilation)
                {
                    var stsInc = nodPar.ContainsKey("σ′ᵢ") ? (double[])nodPar["σ′ᵢ"] : null;
                    // Uses σ′ when present and otherwise σ′ᵢ. With neither, p and r stay zero.
                    var stsVec = nodPar.ContainsKey("σ′") ? (double[])nodPar["σ′"] : null; 
                    var strainType = Info.GetValue<EDilationStrain>("DilationStrainOption", EDilationStrain.Total);
                    // Total strain ε is the default. εᵖ is used only with the Plastic option. If
                    // the selected strain is missing, eps is null and the cap factor stays 1.
                    double[] eps = strainType == EDilationStrain.Total && nodPar.ContainsKey("ε") ? (double[])nodPar["ε"] : strainType == EDilationStrain.Plastic && nodPar.ContainsKey("εᵖ") ? (double[])nodPar["εᵖ"] : null;
                    double[] I1Eps = null;
                    if (stsVec == null)
                        stsVec = stsInc;

                    if (stsVec != null)
                        Stress.GetStressInvariants(stsVec, prbSts, ref p, ref q, ref r, ref theta, ref I1, ref Eps_1, ref Eps_2, ref Eps_3);
                    // p is damped through the "I1" slot only while transforming and only when
                    // damping data is given.
                    if (transform && nodDmp != null)
                        p = G3Extensions.Damp(p, nodDmp["I1"], false);

                    var dilType = (EDilationCap)GetValue("UseDilationCap", null);
                    if (eps != null)
                    {
                        switch (dilType)
                        {
                            case EDilationCap.VolumetricStrainCap:
                                {
                                    var EpsVMax = (double)nodPar["εvmax"];
                                    var EpsSum = eps[dofSts[EFEDof.StressXX]] + eps[dofSts[EFEDof.StressYY]] + eps[dofSts[EFEDof.StressZZ]];
                                    // The factor stays 1 below the cap and falls linearly to 0
                                    // over tempEps = 0.001 beyond it. Example: a cap of 0.02 with
                                    // a volumetric sum of 0.0205 gives 0.5.
                                    factor = EpsSum < EpsVMax ? 1.0 :
                                             EpsSum < EpsVMax + tempEps ? 1 - (EpsSum - EpsVMax) / tempEps : 0;
                                    break;
                                }
                            case EDilationCap.ShearStrainCap:
                                {
                                    var EpsSMax = (double)nodPar["εsmax"];
                                    // The shear cap compares the norm of the vector that Stress.I1
                                    // writes into I1Eps.
                                    Stress.I1(eps, ref I1Eps, prbSts);
                                    var EpsNorm = Vec.Norm(I1Eps);
                                    factor = EpsNorm < EpsSMax ? 1.0 :
                                             EpsNorm < EpsSMax + tempEps ? 1 - (EpsNorm - EpsSMax) / tempEps : 0;
                                    break;
                                }
                        }
                        if (nodDmp != null && nodDmp.ContainsKey("eps"))
                        {
                            // Once the factor reaches zero, the slot is set to infinity. Every
                            // later call then forces factor 0, so dilation never returns for that
                            // node.
                            if (factor == 0)
                                nodDmp["eps"][0] = double.PositiveInfinity;
                            if (double.IsInfinity(nodDmp["eps"][0]))
                                factor = 0;
                        }
                    }
                    var cur_ψ = (double)nodPar["ψ"] * factor;
                    // psiFct blends ψ toward φ: 0 keeps ψ and 1 gives φ. With ψ = 10°, φ = 30° and
                    // psiFct = 0.5 the result is 20°, which is then reduced like φ.
                    cur_ψ += Par["psiFct"] * (cur_φ - cur_ψ);
                    yld.Par["ψ"] = Atan(redFct * Tan(cur_ψ) / sinReducible);
                // GetCeffMC receives the reduced parameters and a cohesion floor of Par["c min,
                // NA"] in the current units.
                yld.GetCeffMC(prbSts, p, r, yld.Par["c"], yld.Par["φ"], yld.Par["ψ"], false, transform, Par["c min, NA"] * stsScl);
                }
                if ((EYesNo)GetValue("UseTensionCutOff", null) == EYesNo.Yes)
                {
                // kᵗ is floored by Par["kt min"]. maxTan is set to c·cosφ/sinφ only when sinφ
                // exceeds 0.01.
                double cur_kt = Max((double)nodPar["kᵗ"] * stsScl, Par["kt min"]), cur_φt = (double)nodPar["φᵗ"];
                if (SinPhi > 0.01) maxTan = cur_c * CosPhi / SinPhi;
                yld.Par["kᵗ"] = cur_kt;
                    yld.Par["φᵗ"] = cur_φt;
                }
            blowOut = transform ? Info.GetValue<EEPBlowOut>("BlowOut", EEPBlowOut.No) : EEPBlowOut.No;
            // When the cutoff block has set maxTan, it equals the compared value and never exceeds
            // it by 1e-6. Blow-out therefore applies only when the tension cutoff is off and
            // maxTan is still double.MaxValue.
            if (blowOut != EEPBlowOut.No && altDilation && maxTan > cur_c * CosPhi / Max(1e-6, SinPhi) + 1e-6 && SinPhi > 0.01)
            {
                switch (blowOut)
                {
                    case EEPBlowOut.Tension:
                        {
                            // Places a vertical tension cutoff just beyond c·cotφ. Because yld.Par
                            // now holds kᵗ, Transform also builds the cutoff cone.
                            yld.Par["kᵗ"] = (cur_c + 1e-6) * CosPhi / SinPhi;
                            yld.Par["φᵗ"] = PI / 2;
                            break;
                        }
                    case EEPBlowOut.Span:
                        {
                            yld.Par["kᵇ"] = (cur_c + 1e-6) * CosPhi / SinPhi;
                            break;
                        }
                }
            }
            // The c min floor is applied last, and only while transforming.
            if (transform)
                yld.Par["c"] = Max(Par["c min"] * stsScl, yld.Par["c"]);
            return dic_ret_type;
        }

        public override void TransformStress(Dictionary<ECone, Cone> K, Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, Dictionary<string, Yield> yld, int dim, bool replace, EDimensionality prbSts, FENode nod, int numSts, ref int rowPls, int option = 0)
        {
            // Options 0 to 2 rebuild the cones, option 3 only updates them, and any other option
            // does nothing. yld must hold the entry GetYieldPara keyed by the material type name.
            switch (option)
            {
                case 0:
                case 1:
                case 2:
                    Transform(K, dim, false, prbSts, nod, yld[MaterialTypeName.Name].Par, A, RA, T, RT, ref rowPls);
                    break;
                case 3:
                    Update(K, dim, false, prbSts, nod, yld[MaterialTypeName.Name].Par, RA, RT, ref rowPls);
                    break;
            }
        }

        public void Transform(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar,
                                         Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            int num_sts = nod.Str;
            Dictionary<ECone, int> mUkSt = new Dictionary<ECone, int>();

            EDimensionality prbEDof = prbSts;

            var Par = Transforms.D[this];
            foreach (var cone in Par.Keys)
                Par[cone].Clear();

            var Rows = Transforms.R[this];
            foreach (var cone in Rows.Keys)
                Rows[cone].Clear();

            var Indices = Transforms.I[this];
            foreach (var cone in Indices.Keys)
                Indices[cone].Clear();

            Type typ = nod.Elt.GetType();
            Dictionary<EFEDof, int> directStresses = Dof[typ][EFEDofType.sts];
            List<EFEDof> DofTrf = new List<EFEDof>(Transforms.DofTrf[this]),
                         DofCon = new List<EFEDof>(Transforms.DofCon[this]),
                         DofCmp = new List<EFEDof>(Transforms.DofCmp[this]);
            Dictionary<EFEDof, double> DirCos = Transforms.DirCos[this];

            // global yield transformation
            Transforms.TransformConeMC(K, prbDim, replace, prbEDof, nod, yldPar["c"], null, yldPar["φ"], A, RA, T, RT, Par, Rows, Indices, ref AnumRow, num_sts, mUkSt, directStresses, DofTrf);
            // global tension cutoff
            if (yldPar.ContainsKey("kᵗ"))
                Transforms.TransformConeMC(K, prbDim, replace, prbSts, nod, null, yldPar["kᵗ"], yldPar["φᵗ"], A, RA, T, RT, Par, Rows, Indices, ref AnumRow, num_sts, mUkSt, directStresses, DofCon);

        }

        public void Update(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar, Dictionary<int, double> RA, Dictionary<int, double> RT, ref int AnumRow)
        {
            int num_sts = nod.Str;
            Dictionary<ECone, int> mUkSt = new Dictionary<ECone, int>();

            var Rows = Transforms.R[this];
            foreach (var cone in Rows.Keys)
                Rows[cone].Clear();

            Type typ = nod.Elt.GetType();
            Dictionary<EFEDof, int> directStresses = Dof[typ][EFEDofType.sts];
            List<EFEDof> DofTrf = new List<EFEDof>(Transforms.DofTrf[this]),
                         DofCon = new List<EFEDof>(Transforms.DofCon[this]),
                         DofCmp = new List<EFEDof>(Transforms.DofCmp[this]);
            Dictionary<EFEDof, double> DirCos = Transforms.DirCos[this];

            // global yield transformation
            Transforms.UpdateConeMC(K, prbDim, replace, prbSts, nod, yldPar["c"], null, yldPar["φ"], RA, RT, Rows, ref AnumRow, num_sts, mUkSt, directStresses, DofTrf);
            // global tension cutoff
            if (yldPar.ContainsKey("kᵗ"))
                Transforms.UpdateConeMC(K, prbDim, replace, prbSts, nod, null, yldPar["kᵗ"], yldPar["φᵗ"], RA, RT, Rows, ref AnumRow, num_sts, mUkSt, directStresses, DofCon);

        }

        /// <summary>
        /// Evaluates the yield function with the parameters already stored in yld, so GetYieldPara
        /// must have filled it.
        /// </summary>
        public override double Yield(double[] stsVec, EDimensionality prbSts, Yield yld)
        {
            return yld.Mohr_Coulomb(stsVec, prbSts, true);
        }
    }
}
