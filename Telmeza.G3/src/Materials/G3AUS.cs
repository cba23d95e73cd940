using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Numeric;
using Telmeza.Extensions;
using Telmeza.Fem;
using Telmeza.Conic;
using Telmeza.Transform;
using Telmeza.G3.Common;
using static Telmeza.Transform.Transforms;

namespace Telmeza.G3.Materials
{
    /// <summary>
    /// <para>AUS material model.</para>
    /// </summary>
    internal class G3AUS : G3Material
    {
        #region - ReadOnly Properties -----------------------------------------

        /// <summary>
        /// Always true, so ConstantDilation below always evaluates to false.
        /// </summary>
        public override bool Associated { get { return true; } }
        public override EDrainage Drainage { get { return EDrainage.Undrained; } }
        public override bool LinearPlastic { get { return false; } }
        public override bool LinearElastic { get { return false; } }
        /// <summary>
        /// With Associated fixed at true, the first operand is false and the dilation-cap setting
        /// is never read. This is always false, so InitNodeDamping always adds the "eps" slot for
        /// the Stiffness category.
        /// </summary>
        public override bool ConstantDilation { get { return !Associated && !((EDilationCap)GetValue("UseDilationCap") == EDilationCap.Isotropic); } }
        /// <summary>
        /// True only when the tension cut-off setting is No. The unboxing cast needs the setting to
        /// be stored, because a null would throw.
        /// </summary>
        public override bool SingleYield { get { return ((EYesNo)GetValue("UseTensionCutOff") == EYesNo.No) ? true : false; } }
        public override bool Hardens { get { return true; } }
        /// <summary>
        /// Weight counts only if GammaDry exists and its zeroth-order data rises above 1E-16, so an
        /// all-zero unit weight reports no weight. FormK0 then falls back to K0 = 1.
        /// </summary>
        public override bool HasWeight { get { return Par.ContainsKey("GammaDry") && (Par["GammaDry"] as MaterialParameter).Data[EMaterialParameterDependency.Zeroth].MaxValue() > 1E-16 ? true : false; } }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="G3AUS"/> class using an existing material object.
        /// </summary>
        /// <param name="material">An existing material object as a base.</param>
        public G3AUS(Material material)
        {
            // Copies, by reflection, every instance field that typeof(Material) reports, public or
            // not, from the given object. Reference-typed fields end up shared between the two
            // objects rather than cloned.
            FieldInfo[] fields = typeof(Material).GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            foreach (FieldInfo field in fields) field.SetValue(this, field.GetValue(material));
        }

        /// <summary>
        /// <para>Check if material information is valid.</para>
        /// </summary>
        public override bool ParametersValid(string stageName, string parName, string categoryName, IEnumerable<G3Domain> domains, IAnalysisProgress progress)
        {
            // chks, chkd and chkg stay true here, so every check block runs. chk collects results
            // with &=, so one failure makes the result false while later checks still run and
            // write their own messages.
            bool chkd = true;
            bool chks = true;
            bool chk  = true;
            bool chkg  = true;
            foreach (G3Domain domain in domains)
            {
                // Every vertex of every domain's Box is checked, because GetValue and
                // ParameterValid both take the coordinate of the point.
                List<double[]> vert = domain.Box.Vertices;
                double[] v1 = vert.First();
                foreach (double[] coord in vert)
                {
                    // Array Equals compares references, so this is true only for the very array
                    // that First() returned.
                    bool atFirstCorner = coord.Equals(v1);
                    string firstMatCat = MaterialTypeName.Name;

                    #region Check strength parameters
                    if (chks)
                    {
                        chk &= G3Extensions.ParameterValid(Par["suc"], "suc", Name, stageName, "Material", coord, atFirstCorner,
                            progress, Double.NegativeInfinity, Double.PositiveInfinity, "");
                        // A missing AUSOption falls back to Nonlinear, the same default
                        // InitNodeParameters uses.
                        object option = GetValue("AUSOption");
                        EAUSOption AUSOption = option != null ? (EAUSOption)option : EAUSOption.Nonlinear;
                        double sueTosuc = 1;
                        double susTosuc = 1;
                        double suc = (double)GetValue("suc", coord);
                        switch (AUSOption)
                        {
                            // In the Linear option only sue/suc is checked, limited to 0.5..1, and
                            // sus/suc is not read.
                            case EAUSOption.Linear:
                                chk &= G3Extensions.ParameterValid(Par["sueTosuc"], "sue/suc", Name, stageName, "Material", coord, atFirstCorner,
                                    progress, 0.5, 1, " sue/suc must be between 0.5 and 1");
                                sueTosuc = (double)GetValue("sueTosuc", coord);
                                break;
                            // Nonlinear first allows both ratios anywhere in 0..1, then narrows
                            // sus/suc with the band below.
                            case EAUSOption.Nonlinear:
                                chk &= G3Extensions.ParameterValid(Par["sueTosuc"], "sue/suc", Name, stageName, "Material", coord, atFirstCorner,
                                    progress, 0, 1, " sue/suc must be between 0 and 1");
                                sueTosuc = (double)GetValue("sueTosuc", coord);
                                chk &= G3Extensions.ParameterValid(Par["susTosuc"], "sus/suc", Name, stageName, "Material", coord, atFirstCorner,
                                    progress, 0, 1, " sus/suc must be between 0 and 1");
                                susTosuc = (double)GetValue("susTosuc", coord);
                                // The band 4(1+sue/suc)/9 ≤ sus/suc ≤ (1+sue/suc)/2 keeps the root
                                // used for ρ in InitNodeParameters real. Example: sue/suc=0.6
                                // allows sus/suc from about 0.711 to 0.8. Every corner is
                                // checked, and each corner out of the band writes the message.
                                if (susTosuc < 4.0 * (1.0 + sueTosuc) / 9.0 || susTosuc > 0.5 * (1.0 + sueTosuc))
                                {
                                    progress.WriteLine(EProgressPage.Output, stageName + ": Error: sus/suc is out of range. See Materials Manual.", EProgressIcon.Error);
                                    chk = false;
                                }
                                break;
                        }
                        // Tension parameters are checked only when the cut-off is on, the same
                        // condition under which InitNodeParameters reads kt and Phit.
                        if ((EYesNo)Par["UseTensionCutOff"] == EYesNo.Yes)
                        {
                            chk &= G3Extensions.ParameterValid(Par["kt"], "kt", Name, stageName, "Material", coord, atFirstCorner,
                                progress, Double.NegativeInfinity, Double.PositiveInfinity, "");
                            chk &= G3Extensions.ParameterValid(Par["Phit"], "Phit", Name, stageName, "Material", coord, atFirstCorner,
                                progress, Double.NegativeInfinity, Double.PositiveInfinity, "");
                        }
                    }
                    #endregion

                    #region Check deformation parameters

                    if (chkd)
                    {
                        // Only the stiffness that FormC reads for the chosen set is checked: E for
                        // Isotropic, G for Shear. Any other set value checks neither.
                        if ((EParSet)Par["ParSet"] == EParSet.Isotropic)
                        {
                            chk &= G3Extensions.ParameterValid(Par["E"], "E", Name, stageName, "Material", coord, atFirstCorner,
                                progress, Double.NegativeInfinity, Double.PositiveInfinity, "");
                        }
                        else if ((EParSet)Par["ParSet"] == EParSet.Shear)
                        {
                            chk &= G3Extensions.ParameterValid(Par["G"], "G", Name, stageName, "Material", coord, atFirstCorner,
                                progress, Double.NegativeInfinity, Double.PositiveInfinity, "");
                        }
                    }
                    #endregion
                    #region Check weight parameter
                    if (chkg)
                    {
                        // GammaDry is checked whether or not HasWeight holds, since GetWeight
                        // always reads it.
                        chk &= G3Extensions.ParameterValid(Par["GammaDry"], "GammaDry", Name, stageName, "Material", coord, atFirstCorner,
                            progress, Double.NegativeInfinity, Double.PositiveInfinity, "");
                    }
                    #endregion
                }
            }
            return chk;
        }

        /// <summary>
        /// <para>Initializes a <see cref="MaterialParameter"/> object for each parameter.</para>
        /// </summary>
        public override void InitParameters(SynevanParameters info, Dictionary<string,double> SclFct, int run)
        {
            #region Parameters and default values
            // Iterates the properties of this material's own Parameters object, not of info. info
            // and run only feed InitAsMaterialParameter.
            PropertyDescriptorCollection list = ((SynevanParameters)Parameters).GetProperties();
            for (int i = 0; i < list.Count; i++)
            {
                SynevanProperty property = list[i] as SynevanProperty;
                string parName = property.Name;
                double SclFac = 1;
                switch (parName)
                {
                    #region Tables
                    // Setting properties are stored as their enum value, or as null when the value
                    // has another type. continue skips the MaterialParameter conversion below.
                    case "WeightType": Par[parName] = property.GetValue(parName) is EDALoadType ? property.GetValue(parName) : null; continue;
                    case "ParSet": Par[parName] = property.GetValue(parName) is EParSet ? property.GetValue(parName) : null; continue;
                    case "UseTensionCutOff":
                    case "ReducibleStrength": Par[parName] = property.GetValue(parName) is EYesNo ? property.GetValue(parName) : null; continue;
                    case "AUSOption": Par[parName] = property.GetValue(parName) is EAUSOption ? property.GetValue(parName) : null; continue;
                    #endregion

                    #region MaterialParameters
                    // Scale factor per name: unit weights use "Gamma", strengths "Stress", and
                    // stiffnesses 1000 times "Stress". Unlisted names keep 1. Example: a plain
                    // double E = 30 with a Stress factor of 0.001 gets factor 1 and is stored as
                    // 30.
                    case "GammaSat":
                    case "GammaDry": SclFac = SclFct["Gamma"]; break;
                    case "suc":
                    case "kt": SclFac = SclFct["Stress"]; break;
                    case "K": SclFac = 1000 * SclFct["Stress"]; break;
                    case "E":
                    case "G": SclFac = 1000 * SclFct["Stress"]; break;
                    #endregion
                }
                // MaterialParameter properties are rebuilt from info and scaled in both value and
                // length. Properties of any other type except double are not stored in Par.
                if (property.PropertyType == typeof(MaterialParameter))
                {
                    Par[parName] = property.InitAsMaterialParameter(parName, info, run);
                    (Par[parName] as MaterialParameter).Scale(SclFac, SclFct["Length"]);
                }
                else if (property.PropertyType == typeof(double))
                {
                    // A plain double becomes a constant MaterialParameter holding only
                    // zeroth-order data, and no length factor is applied to it.
                    Par[parName] = new MaterialParameter();
                    (Par[parName] as MaterialParameter).Data[EMaterialParameterDependency.Zeroth].SetParameterValue((double)((PropertyDescriptor)property).GetValue(parName) * SclFac);
                }
            }
            #endregion
        }

        /// <summary>
        /// Rescales each stored MaterialParameter by the ratio of new to old unit factors, keyed as
        /// in InitParameters; for K, E and G the 1000 cancels in the ratio. Example: Stress going
        /// from 1 to 0.001 multiplies suc by 0.001. Every entry also receives the Length ratio.
        /// </summary>
        public override void ScaleParameters(Dictionary<string, double> OldSclFct, Dictionary<string, double> NewSclFct)
        {
            // Entries held as enums or null are skipped, and the names are listed first so the
            // loop works on a fixed set of keys.
            List<string> names = Par.Keys.Where(name => Par[name] is MaterialParameter).ToList();
            foreach (string name in names)
            {
                MaterialParameter matPar = Par[name] as MaterialParameter;
                double SclFac = 1;
                switch (name)
                {
                    case "GammaSat":
                    case "GammaDry": SclFac = NewSclFct["Gamma"] / OldSclFct["Gamma"]; break;
                    case "suc":
                    case "kt": SclFac = NewSclFct["Stress"] / OldSclFct["Stress"]; break;
                    case "K": SclFac = NewSclFct["Stress"] / OldSclFct["Stress"]; break;
                    case "E":
                    case "G": SclFac = NewSclFct["Stress"] / OldSclFct["Stress"]; break;
                }
                matPar.Scale(SclFac, NewSclFct["Length"] / OldSclFct["Length"]);
            }
        }
        /// <summary>
        /// Initializes struct to store nodal material damping parameters.
        /// </summary>
        public override void InitNodeDamping(Dictionary<string, double[]> nodDmp, List<string> categories)
        {
            // These keys are the ones later passed to Damp: "θ" by FormC and GetYieldPara, "H" by
            // FormC. Each slot is created through Vec.Init with Double.MinValue.
            foreach (string category in categories)
            {
                switch (category)
                {
                    // Strength needs only the angle slot. Stiffness repeats it, so either category
                    // alone supplies it.
                    case "Strength":
                        nodDmp["θ"] = Vec.Init(new double[3], Double.MinValue);
                        break;
                    case "Stiffness":
                        nodDmp["θ"] = Vec.Init(new double[3], Double.MinValue);
                        nodDmp["E"] = Vec.Init(new double[3], Double.MinValue);
                        nodDmp["H"] = Vec.Init(new double[3], Double.MinValue);
                        if (!ConstantDilation) nodDmp["eps"] = Vec.Init(new double[1], Double.MinValue);
                        break;
                }
            }
        }

        /// <summary>
        /// Initializes a dictionary to store nodal material parameters.
        /// </summary>
        public override void InitNodeParameters(Dictionary<string, object> nodPar, SynevanParameters Info, Dictionary<object, double> Par, List<string> categories, bool scaled = true)
        {
            // Node coordinates, used for every spatially varying lookup below.
            double[] X = (double[])nodPar["X"];

            #region Reduced strength values
            foreach (string category in categories)
            {
                switch (category)
                {
                    // Only the Strength category produces values; other categories are ignored.
                    case "Strength":
                        double ReductionFactor = Par["Reduction Factor"];
                        EInterfaceSR interfaceType = Info.GetValue<EInterfaceSR>("InterfaceSROption", EInterfaceSR.ReduceFromAll);
                        double FullStrength = 0, strengthFactor = 1;
                        // suc is reduced with the Reduction Factor entry of the passed Par. sue
                        // and sus are ratios times this reduced value, so all three scale
                        // together.
                        nodPar[("suc")] = FullStrength = Reduce((double)GetValue("suc", X, scaled), ReductionFactor, EInterfaceSR.ReduceFromAll);
                        object option = GetValue("AUSOption");
                        EAUSOption AUSOption = option != null ? (EAUSOption)option : EAUSOption.Nonlinear;
                        // In the Linear option strengthFactor stays equal to sue/suc. ρ then
                        // equals that ratio, a becomes 0 and su equals suc.
                        strengthFactor = (double)GetValue("sueTosuc", X, scaled);
                        nodPar[("sue")] = strengthFactor * FullStrength;
                        switch (AUSOption)
                        {
                            case EAUSOption.Nonlinear:
                                // Nonlinear: ρ is the minus-sign root built from we = sue + suc
                                // and sus. Example: suc = 100, sue = 60, sus = 80 gives we = 160,
                                // a zero square root and ρ = 80/80 = 1. The band's two bounds in
                                // ParametersValid map to ρ = 0.5 and ρ = 1.
                                strengthFactor = (double)GetValue("susTosuc", X, scaled);
                                nodPar[("sus")] = strengthFactor * FullStrength;
                                double we = (double)nodPar[("sue")] + (double)nodPar[("suc")];
                                strengthFactor = (we - (double)nodPar[("sus")] - Math.Sqrt(we * (we - 2.0 * (double)nodPar[("sus")]))) / (double)nodPar[("sus")];
                                break;
                        }
                        // ratio is sue/suc in both options.
                        double ratio = (double)nodPar[("sue")] / (double)nodPar[("suc")];
                        nodPar[("ρ")] = strengthFactor;
                        // Continuing the example: a = 4(1 − 0.6)/1.6/3 ≈ 0.333 and su = 100·1.6/2
                        // = 80.
                        nodPar[("a")] = 4.0 * (strengthFactor - ratio) / (1.0 + ratio) / 3.0;
                        nodPar[("su")] = (double)nodPar[("suc")] * (1.0 + ratio) / (1.0 + strengthFactor);
                        // kᵗ and φᵗ exist in nodPar only when the cut-off is on, and GetYieldPara
                        // reads them under the same condition.
                        bool tension = (EYesNo)GetValue("UseTensionCutOff") == EYesNo.Yes;
                        if (tension)
                        {
                            nodPar[("kᵗ")] = (double)GetValue("kt", X, scaled);
                            // Converted from degrees to radians, so 30 becomes about 0.5236.
                            nodPar[("φᵗ")] = (double)GetValue("Phit", X, scaled) * Math.PI / 180;
                        }
                        break;
                }
            }
            #endregion
        }

        /// <summary>
        /// <para>Get value of a material property.</para>
        /// </summary>
        public override object GetValue(string parName, double[] point = null, bool scaled = true)
        {
            // A missing name and a stored null both end in the final return of null.
            Par.TryGetValue(parName, out object value);
            if (value != null)
            {
                // Settings are returned as stored, independent of point and scaled.
                switch (parName)
                {
                    case "WeightType":
                    case "ParSet":
                    case "UseTensionCutOff":
                    case "ReducibleStrength":
                    case "AUSOption":
                        return Par[parName];
                    default:
                        break;
                }

                // factor converts back from internal units by dividing by the unit scale. Example:
                // suc stored as 0.1 with a Stress factor of 0.001 returns 100 when scaled is
                // false. Other names keep factor 1.
                double factor = 1;
                switch (parName)
                {
                    case "GammaSat":
                    case "GammaDry":
                        factor = 1.0 / Tables.SclFct["Gamma"]; break;
                    case "suc":
                    case "kt":
                    case "K":
                    case "E":
                    case "G":
                        factor = 1.0 / Tables.SclFct["Stress"]; break;
                }

                // NaN marks a point outside the parameter's allowed range and is turned into an
                // exception naming the material, the parameter and the point.
                double PV = Double.NaN;
                if (value is MaterialParameter)
                {
                    PV = (Par[parName] as MaterialParameter).GetValue(point);
                }
                else if (value is double)
                {
                    PV = (double)Par[parName];
                }
                if (Double.IsNaN(PV)) throw new Exception("Material: " + Name + ", Parameter: " + parName +
                                                        " - point (" + string.Join(", ", point) + ") is outside the allowable parameter range");
                return scaled ? PV : PV * factor;
            }
            return null;
        }

        /// <summary>
        /// <para>Get unit weight of material.</para>
        /// </summary>
        public override double GetWeight(double[] pntCrd, double gravity = 9.8, double S = 0)
        {
            // Always the dry unit weight at the point; gravity and S do not enter the result.
            double GammaSat = (double)GetValue("GammaDry", pntCrd);
            return GammaSat;
        }

        /// <summary>
        /// <para>Registers additional degrees of freedom to be added to the FE triangle.</para>
        /// <para>The enum <see cref="EFEDof.HardeningParameter"/> is registered for the <see cref="EFEDofType.Stress"/>, if "Hardening" is turned on in the FE parameters.</para>
        /// </summary>
        public override void SetSpecificDof(Type femTyp, SynevanParameters info)
        {
            // With "Hardening" set (default false) and a Stress DOF set present, the hardening
            // entry is appended after the existing stress DOFs. With six stress components it gets
            // index 6.
            if (info.GetValue<bool>("Hardening", false))
            {
                if (Dof[femTyp].ContainsKey(EFEDofType.Stress)) Dof[femTyp][EFEDofType.Stress][EFEDof.HardeningParameter] = Dof[femTyp][EFEDofType.Stress].Count;
            }
        }

        /// <summary>
        /// <para>Returns degree of freedom struct of the specific dof on the deformation field (i.e., EFEDofType.Stress)</para>
        /// </summary>
        public override EFEDof GetSpecificDof(Type femTyp, EFEDofType dofTyp)
        {
            // Returns None unless SetSpecificDof registered the hardening entry for this element
            // type and DOF type.
            return Dof.ContainsKey(femTyp) && Dof[femTyp].ContainsKey(dofTyp) && Dof[femTyp][dofTyp].ContainsKey(EFEDof.HardeningParameter) ? EFEDof.HardeningParameter : EFEDof.None;
        }
        /// <summary>
        /// <para>Synchronize specific degrees of freedom.</para>
        /// </summary>
        public override void SyncSpecificDof(Type femTyp, int pos, Dictionary<string, double> SclFct, Dictionary<object, Dictionary<object, double>> SafFct, Dictionary<object, double> Par, Dictionary<string, double[]> Var, Dictionary<string, object> nodPar)
        {
            // Acts only when the hardening entry was registered. It lives in the same stress
            // vector, at offset pos plus its DOF index.
            Dictionary<EFEDof, int> dofSts = Dof[femTyp][EFEDofType.Stress];
            if (dofSts.ContainsKey(EFEDof.HardeningParameter))
            {
                double Theta = 0;
                double X = 0;
                double Xo = 0;
                double Ratio = 0;
                double U = 0;
                double Uo = 0;
                double Chi = 0;
                double control = 0;

                string firstMatCat = MaterialTypeName.Name;
                // The upper bound k is su divided by the static "cu" safety factor, the same
                // division GetYieldPara applies.
                double c = Tables.SafFct[EDAType.Static][firstMatCat]["cu"];
                double roundParam = (double)nodPar["ρ"];
                double a = (double)nodPar["a"];
                double k = (double)nodPar["su"] / c;
                // Prefers σ′, then σ′ᵢ, then σ′ₒ.
                double[] stsVec = Var.ContainsKey("σ′") ? Var["σ′"] : Var.ContainsKey("σ′ᵢ") ? Var["σ′ᵢ"] : Var.ContainsKey("σ′ₒ") ? Var["σ′ₒ"] : null;
                // An entry of exactly zero is treated as not yet set and is seeded from the
                // current stress. Any other value is only clamped.
                if (stsVec[pos + dofSts[EFEDof.HardeningParameter]] == 0)
                {
                    const int numSts = 6;
                    // Shift vector with normal parts 0.5ak, 0.5ak and −ak, which sum to zero. For
                    // example, a = 1/3 and k = 0.8 give 0.133, 0.133 and −0.267.
                    double[] a2 = new double[numSts]
                    {
                        0.5 * a * k,
                        0.5 * a * k,
                        -2.0 * 0.5 * a * k,
                        0.0,
                        0.0,
                        0.0
                    };
                    if (stsVec != null)
                    {
                        double[] sts = stsVec.CopyTo(new double[numSts], pos, pos + numSts, -pos);
                        Stress.GetStressInvariants(sts, EDimensionality.Axisymmetric, ref Chi, ref control, ref Theta, ref X, ref Xo, ref Ratio, ref U, ref Uo, a2);
                        // Divides X by the ρ-dependent factor 6/(√3(1+1/ρ)cos − 3(1−1/ρ)sin)
                        // evaluated at Xo, the same factor GetYieldPara uses with Theta. For ρ = 1
                        // and Xo = 0 the factor is √3, so κ = X/√3, floored at κ min.
                        double stress2 = X / (6.0 / (Math.Sqrt(3) * (1 + 1 / roundParam) * Math.Cos(Xo) - 3 * (1 - 1 / roundParam) * Math.Sin(Xo)));
                        stsVec[pos + dofSts[EFEDof.HardeningParameter]] = Math.Max(stress2, Par["κ min"]);
                    }
                }
                else
                {
                    // Clamps into [κ min, k]. If κ min exceeds k, the outer Min makes the result
                    // k.
                    stsVec[pos + dofSts[EFEDof.HardeningParameter]] =
                        Math.Min(k, Math.Max(stsVec[pos + dofSts[EFEDof.HardeningParameter]], Par["κ min"]));
                }
            }
        }

        /// <summary>
        /// <para>Form compliance matrix.</para>
        /// </summary>
        public override double[,] FormC(int dim, G3FENode nod, G3FElement elt, Dictionary<object, double> Par, Dictionary<string, double[]> Var, double[] pntCrd, Dictionary<string, double[]> nodDmp, double[,] C, bool invert = false)
        {
            // Start of this node's block in the stress vectors, or 0 when evaluating at an
            // arbitrary point.
            int str = nod != null ? nod.Str : 0;
            double E = 0, G = 0;
            double sLode = 0;
            double Hf = 1, Hr = 1, H = 1;
            double[] nStsVec = null;
            double[] oStsVec = null;

            #region Material parameters
            // Shear sets E = 3G, the isotropic relation E = 2G(1+ν) at ν = 0.5. Other set values
            // leave E at 0.
            EParSet ParSet = (EParSet)GetValue("ParSet");
            switch (ParSet)
            {
                case EParSet.Isotropic:
                    E = (double)GetValue("E", pntCrd);
                    break;
                case EParSet.Shear:
                    G = (double)GetValue("G", pntCrd);
                    E = 3 * G;
                    break;
            }
            #endregion

            Type femTyp = elt.GetType();
            Dictionary<EFEDof, int> dofSts = Dof[femTyp][EFEDofType.Stress];
            // Count of stress components: 6 for dim = 3 and 3 for dim = 2. numSts also counts
            // extra DOFs such as the hardening entry.
            int stsDim = (dim + 1) * dim / 2;
            int numSts = dofSts.Count;

            // Placeholder compliances. When E is below 1E-32 these values only reach |C|.
            double HMin = 0;
            double iHMin = 1E-16;
            double iKlim = 1E-16;
            double iG = 1E-16;
            double iK = 1E-16;

            if (dofSts.ContainsKey(EFEDof.HardeningParameter))
            {
                // Calculate hardening modulus

                if (nod == null)
                {
                    // Without a node, the modulus is interpolated at pntCrd from Var["H"], which
                    // the node branch below fills per node, and is floored at H min.
                    HMin = Math.Max(Par["H min"], elt.GetVarValue(Var["H"], EFEDofType.Stress, null, pntCrd)[0]);
                }
                else if (elt.Factory.Fem.NodPar.ContainsKey((FENode)nod))
                {
                    // The node branch runs only for nodes that have nodal parameters.
                    Dictionary<string, object>  nodPar = elt.Factory.Fem.NodPar[(FENode)nod];
                    double eps50c = (double)elt.Mat.GetValue("EpsC50", pntCrd);
                    double eps50e = (double)elt.Mat.GetValue("EpsE50", pntCrd);

                    // Extract nodal stresses and AUS parameters
                    double su  = (double)nodPar["su"];
                    double suc = (double)nodPar["suc"];
                    double sue = (double)nodPar["sue"];
                    double a  = (double)nodPar["a"];
                    double Ro = (double)nodPar["ρ"];

                    // The same zero-sum shift as in SyncSpecificDof, built here with su.
                    double[] a2 = new double[6]
                    {
                        0.5 * a * su,
                        0.5 * a * su,
                        -2.0 * 0.5 * a * su,
                        0.0,
                        0.0,
                        0.0
                    };

                    nStsVec = Var.ContainsKey("σ′") ? Var["σ′"].CopyTo(new double[numSts], str, str + numSts, -str) : null;
                    if (nStsVec != null)
                    {
                        // Lode angle of the current stress. It is damped and written to
                        // nodPar["θ"], which GetYieldPara then prefers when transform is true.
                        sLode = Stress.Lode(nStsVec, EDimensionality.Axisymmetric, a2);
                        if (nodDmp != null) nodPar["θ"] = sLode = sLode.Damp(nodDmp["θ"]);
                        double TanLode = Math.Tan(sLode);
                        // dEps blends the two strains by Lode angle: at tanθ = 0 it is
                        // 0.005(EpsC50 + EpsE50), at tanθ = 1/√3 it is 0.01·EpsE50, and at −1/√3
                        // it is 0.01·EpsC50.
                        double dEps = 0.5 / 100d * (1.0 - Math.Sqrt(3) * TanLode) * eps50c +
                            0.5 / 100d * (1.0 + Math.Sqrt(3) * TanLode) * eps50e;
                        // The slope shrinks linearly as κ approaches su. It is converted with the
                        // same ρ-factor as the yield limit and floored at 0. Example: su = 80, κ =
                        // 40, dEps = 0.01, ρ = 1, θ = 0 gives ln 2·40/0.01 ≈ 2772.6, which divided
                        // by √3 is ≈ 1600.8.
                        double epsqSlope = Math.Log(2) * (su - nStsVec[dofSts[EFEDof.HardeningParameter]]) / dEps;
                        Hr = Math.Max(0, epsqSlope / (6.0 / (Math.Sqrt(3) * (1 + 1 / Ro) * Math.Cos(sLode) - 3 * (1 - 1 / Ro) * Math.Sin(sLode))));
                    }

                    oStsVec = Var.ContainsKey("σ′ₒ") ? Var["σ′ₒ"].CopyTo(new double[numSts], str, str + numSts, -str) : null;
                    if (oStsVec != null)
                    {
                        // The same calculation on the previous stress σ′ₒ, without damping, gives
                        // Hf.
                        sLode = Stress.Lode(oStsVec, EDimensionality.Axisymmetric, a2);
                        double TanLode = Math.Tan(sLode);
                        double dEps = 0.5 / 100d * (1.0 - Math.Sqrt(3) * TanLode) * eps50c +
                            0.5 / 100d * (1.0 + Math.Sqrt(3) * TanLode) * eps50e;
                        double epsqSlope = Math.Log(2) * (su - oStsVec[dofSts[EFEDof.HardeningParameter]]) / dEps;
                        Hf = Math.Max(0, epsqSlope / (6.0 / (Math.Sqrt(3) * (1 + 1 / Ro) * Math.Cos(sLode) - 3 * (1 - 1 / Ro) * Math.Sin(sLode))));
                    }
                    // When the old κ differs from κ min by more than 1E-8, the modulus averages
                    // max(H min, Hf) and Hr. Otherwise only Hr counts. The result is floored at H
                    // min.
                    HMin = Math.Max(Par["H min"], Math.Abs(oStsVec[dofSts[EFEDof.HardeningParameter]] - Par["κ min"]) > 1E-8 ? 0.5 * (Math.Max(Par["H min"], Hf) + Hr) : Hr);
                    // Stored per node ID, damped when a damping store is given, for later
                    // evaluations at points.
                    Var["H"][nod.ID] = nodDmp != null ? HMin.Damp(nodDmp["H"]) : HMin;
                }
            }
            switch (ParSet)
            {
                case EParSet.Isotropic:
                case EParSet.Shear:
                    if (E >= 1E-32)
                    {
                        // ν just below 0.5 makes the elastic part nearly incompressible while
                        // keeping 1 − 2ν nonzero.
                        double nu = 0.499999;
                        if (invert)
                        {
                            // invert fills stiffness instead of compliance. The normal diagonal is
                            // E(1−ν)/((1+ν)(1−2ν)), the off-diagonal is Eν/((1+ν)(1−2ν)), and
                            // shear is E/(2(1+ν)). With this ν the normal diagonal is about
                            // 166667·E.
                            double e = E / (1 - 2 * nu) / (1 + nu);
                            iKlim = e * (1 - nu);
                            iG = e * nu;
                            iK = 0.5 * E / (1 + nu);
                        }
                        else
                        {
                            // Compliance: 1/E on the normal diagonal, −ν/E off it, and 2(1+ν)/E
                            // for each shear entry.
                            iKlim = 1 / E;
                            iG = -nu * iKlim;
                            iK = 2 * (1 + nu) * iKlim;
                        }
                        // Rows 0..dim−1 are normal components; rows dim..stsDim−1 are shear.
                        for (int i = 0; i < dim; i++)
                        {
                            C[i, i] = iKlim;
                            for (int j = i + 1; j < dim; j++)
                            {
                                C[i, j] = iG;
                                C[j, i] = iG;
                            }
                        }
                        for (int i = dim; i < stsDim; i++) C[i, i] = iK;
                        // The pressure DOF gets a tiny compliance, min(1E-12, 1E-12/E), for
                        // example 1E-15 for E = 1000.
                        if (dofSts.ContainsKey(EFEDof.Pressure))
                            C[dofSts[EFEDof.Pressure], dofSts[EFEDof.Pressure]] = Math.Min(1E-12, 1E-12 / E);
                    }
                    break;
            }
            if (dofSts.ContainsKey(EFEDof.HardeningParameter))
            {
                // The hardening entry takes the inverse modulus, with H min as the lower bound so
                // the value stays finite.
                iHMin = 1 / Math.Max(Par["H min"], HMin);

                C[dofSts[EFEDof.HardeningParameter], dofSts[EFEDof.HardeningParameter]] = iHMin;
            }
            // |C| keeps the largest normal or shear diagonal term across calls, so the key must
            // already exist in Par.
            Par["|C|"] = Math.Max(Par["|C|"], Math.Max(iKlim, iK));
            return C;
        }
        /// <summary>
        /// <para>Forms the «K0» matrix, based on water weight.</para>
        /// </summary>
        public override double[,] FormK0(double[] pntCrd, Dictionary<EFEDof, int> dofSts, double[,] K0)
        {
            // K0 comes from the parameters only when the material has weight and the value exists;
            // otherwise it is 1.
            object val = GetValue("K0", pntCrd);
            double K0Value = HasWeight && val != null ?
                (double)val : 1;

            #region Barrier on Deviatoric Strains
            // The X, Y, Z block is the quadratic form (x − K0·z)² + (y − c·K0·z)² + (1 − c²)K0²·z²
            // with c = 0.99999999. It is near zero only when x and y are about K0 times z. Because
            // c < 1 the block is positive definite rather than singular. Shear entries get a small
            // weight of 0.01.
            K0[dofSts[EFEDof.X], dofSts[EFEDof.X]] = 1;
            K0[dofSts[EFEDof.Y], dofSts[EFEDof.Y]] = 1;
            K0[dofSts[EFEDof.Z], dofSts[EFEDof.Z]] = 2 * K0Value * K0Value;
            K0[dofSts[EFEDof.XY], dofSts[EFEDof.XY]] = 0.01;
            K0[dofSts[EFEDof.YZ], dofSts[EFEDof.YZ]] = 0.01;
            K0[dofSts[EFEDof.XZ], dofSts[EFEDof.XZ]] = 0.01;
            K0[dofSts[EFEDof.Z], dofSts[EFEDof.X]] = K0[dofSts[EFEDof.X], dofSts[EFEDof.Z]] = -K0Value;
            K0[dofSts[EFEDof.Z], dofSts[EFEDof.Y]] = K0[dofSts[EFEDof.Y], dofSts[EFEDof.Z]] = -K0Value * 0.99999999;
            #endregion
            return K0;
        }
        /// <summary>
        /// <para>Set transformation matrices D,R,I,DofTrf,DofCmp,DofCon,DirCos for this material.</para>
        /// </summary>
        public override void SetTransformMatrices()
        {
            D[this] = new Dictionary<ECone, Dictionary<EFEDof, Dictionary<int, double>>>();
            R[this] = new Dictionary<ECone, Dictionary<EFEDof, double>>();
            I[this] = new Dictionary<ECone, Dictionary<EFEDof, double>>();
            #region D
            D[this][ECone.Dilation] = new Dictionary<EFEDof, Dictionary<int, double>>();
            D[this][ECone.MohrCoulomb] = new Dictionary<EFEDof, Dictionary<int, double>>();
            #endregion
            #region R
            R[this][ECone.MohrCoulomb] = new Dictionary<EFEDof, double>();
            #endregion
            #region I
            I[this][ECone.Dilation] = new Dictionary<EFEDof, double>();
            #endregion
            #region DofTrf
            // The six stress components passed to the cone routines. Transform and Update copy
            // this list before appending the hardening entry.
            DofTrf[this] = new List<EFEDof>
            {
                EFEDof.X,
                EFEDof.Y,
                EFEDof.Z,
                EFEDof.XY,
                EFEDof.XZ,
                EFEDof.YZ
            };
            #endregion
            #region DofCmp
            // DofCmp and DofCon are separate copies, so changing either list leaves DofTrf
            // unchanged.
            DofCmp[this] = new List<EFEDof>(DofTrf[this]);
            #endregion
            #region DofCon
            DofCon[this] = new List<EFEDof>(DofTrf[this]);
            #endregion
            #region DirCos
            // Unit direction cosines, for the three normal components only.
            DirCos[this] = new Dictionary<EFEDof, double>
            {
                {EFEDof.X,  1},
                {EFEDof.Y,  1},
                {EFEDof.Z,  1}
            };
            #endregion
        }

        /// <summary>
        /// Builds a single Yield keyed by the material type name from the values InitNodeParameters
        /// stored. TransformStress later reads its Par under the same key.
        /// </summary>
        public override Dictionary<string, Yield> GetYieldPara(FENode nod, IAnalysisProgress progress, SynevanParameters Info, Dictionary<object, double> Par, Dictionary<EFEDof, int> dofSts, EDimensionality prbSts, Dictionary<string, double> SclFct, Dictionary<string, object> nodPar, Dictionary<string, double[]> nodDmp, double redFct = 1, bool transform = true, bool scaled = true)
        {
            string matName = MaterialTypeName.Name;
            Type femTyp = nod.Elt.GetType();
            var yld = new Yield(this, "");
            Dictionary<string, Yield> univYield = new Dictionary<string, Yield> { { MaterialTypeName.Name, yld } };
            double Chi = 0, X = 0, Xo = 0, Ratio = 0,
                   U = 0, Uo = 0, Theta = 0, Control = 0;

            // Converts internal stresses back when scaled is false. It is applied to kᵗ and to the
            // c min floor.
            double stressFactor = scaled ? 1 : 1 / SclFct["Stress"];

            double[] X2D = (double[])nodPar["X"];
            double[] nstsVec = nodPar.ContainsKey("σ′ᵢ") ? (double[])nodPar["σ′ᵢ"] : null;
            double[] stsVec = nodPar.ContainsKey("σ′") ? (double[])nodPar["σ′"] : null;
            // Prefers σ′ over σ′ᵢ. With neither, the invariants stay 0.
            double[] cstsVec = stsVec != null ? stsVec : nstsVec;

            double Val = Double.MaxValue;
            object reducible = GetValue("ReducibleStrength");
            // Strength is reducible by default. When the setting is No, redFct is forced to 1.
            bool strengthReducible = reducible != null ? ((EYesNo)reducible == EYesNo.Yes ? true : false) : true;
            if (!strengthReducible) redFct = 1;

            double c = Tables.SafFct[EDAType.Static][matName]["cu"];
            // Strengths are multiplied by redFct and divided by the static "cu" factor. Example:
            // su = 80, redFct = 1 and cu = 1.25 give 64.
            yld.Par["su"] = redFct * (double)nodPar["su"] / c;
            yld.Par["suc"] = redFct * (double)nodPar["suc"] / c;
            yld.Par["sue"] = redFct * (double)nodPar["sue"] / c;
            yld.Par["a"] = (double)nodPar["a"];
            yld.Par["ρ"] = (double)nodPar["ρ"];

            // The same zero-sum shift as in FormC and SyncSpecificDof, now built from the reduced
            // su.
            double[] a = new double[6]
            {
                0.5 * yld.Par["a"] * yld.Par["su"],
                0.5 * yld.Par["a"] * yld.Par["su"],
                -2.0 * 0.5 * yld.Par["a"] * yld.Par["su"],
                0.0,
                0.0,
                0.0
            };

            if (cstsVec != null)
                Stress.GetStressInvariants(cstsVec, prbSts,
                                            ref Chi, ref X, ref Xo, ref Ratio, ref Theta,
                                            ref U, ref Uo, ref Control, a);

            // With transform, Theta prefers the damped angle FormC stored in nodPar["θ"],
            // otherwise damps its own, and saves the result as θₒ. Without transform it reuses θₒ,
            // so an update keeps the angle from the last transforming call.
            if (transform)
                nodPar["θₒ"] = Theta = nodPar.ContainsKey("θ") ? (double)nodPar["θ"] : nodDmp != null ? Theta.Damp(nodDmp["θ"]) : Theta;
            else
                Theta = nodPar.ContainsKey("θₒ") ? (double)nodPar["θₒ"] : Theta;

            yld.Par["M"] = 0;
            // ρ-dependent limit factor. ρ = 1 gives √3/cos θ, which is 1.732 at θ = 0. ρ = 0.5
            // gives 6/(3√3 cos θ + 3 sin θ), about 1.155 at θ = 0.
            double stress = 6.0 / (Math.Sqrt(3) * (1 + 1 / yld.Par["ρ"])
                                  * Math.Cos(Theta) - 3 * (1 - 1 / yld.Par["ρ"]) * Math.Sin(Theta));
            Dictionary<EFEDof, int> dofSts0 = Dof[femTyp][EFEDofType.Stress];
            // Hᶜ marks the hardening case, and Transform and Update then add the hardening DOF and
            // its su plane. With transform, k is the bare factor; otherwise it is multiplied by
            // the current κ read from the stress vector.
            bool hardens = dofSts0.ContainsKey(EFEDof.HardeningParameter);
            if (hardens)
            {
                yld.Par["k"] = (transform ? 1 : cstsVec[dofSts0[EFEDof.HardeningParameter]]) * stress;
                yld.Par["Hᶜ"] = 1;
            }
            else
            {
                // Without hardening the limit is su times the factor.
                yld.Par["k"] = yld.Par["su"] * stress;
            }

            #region Tension Cut-off to the AUS Model
            // Tension Cut off - Mohr-Coulomb yield
            bool tcut = (EYesNo)GetValue("UseTensionCutOff") == EYesNo.Yes;
            if (tcut)
            {
                // Tension limit - Mohr-Coulomb Yield Subscript is "t"
                double kt = Math.Max((double)nodPar["kᵗ"] * stressFactor, Par["kt min"]);
                double phit = (double)nodPar["φᵗ"];
                // kᵗ, already converted by stressFactor and floored at kt min, is kept only if it
                // is finite, below Double.MaxValue, and φᵗ is positive. Otherwise no kᵗ key is
                // set, and Transform and Update skip the MC cone.
                if (!Double.IsInfinity(kt) && kt < Val && phit > 0)
                {
                    yld.Par["kᵗ"] = kt;
                    yld.Par["φᵗ"] = phit;
                }
            }
            #endregion

            // Final floor: k never drops below c min, converted like the other stresses.
            yld.Par["k"] = Math.Max(Par["c min"] * stressFactor, yld.Par["k"]);
            return univYield;
        }

        public override void TransformStress(Dictionary<ECone, Cone> K, Dictionary<ECone, CoordList> A, Dictionary<int, double> RA,
            Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, Dictionary<string, Yield> yld, int dim, bool replace, EDimensionality prbSts, FENode nod, int numSts,
            ref int rowPls, int option = 0)
        {
            // Options 0 to 2 rebuild the transformation rows and option 3 only refreshes them; any
            // other option does nothing.
            switch (option)
            {
                case 0:
                case 1:
                case 2:
                    Transform(
                        K,
                        dim,
                        replace,
                        prbSts,
                        nod,
                        yld[MaterialTypeName.Name].Par,
                        A,
                        RA,
                        T,
                        RT,
                        ref rowPls
                    );
                    break;
                case 3:
                    Update(
                        K,
                        dim,
                        replace,
                        prbSts,
                        nod,
                        yld[MaterialTypeName.Name].Par,
                        RA,
                        RT,
                        ref rowPls
                    );
                    break;
            }
        }

        #region - Transform Stress --------------------------------------------

        /// <summary>
        /// <para>Create transformation matrices to be applied in «Update» and «Transform».</para>
        /// </summary>
        public void Transform(Dictionary<ECone, Cone> K, int prbDim, bool replace,
            EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar,
            Dictionary<ECone, CoordList> A, Dictionary<int, double> RA,
            Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            int str = nod.Str;
            var dev = new Dictionary<ECone, int>();
            EDimensionality sts = prbSts;
            Dictionary<ECone, Dictionary<EFEDof, Dictionary<int, double>>> d = D[this];
            foreach (ECone k in d.Keys) d[k].Clear();
            Dictionary<ECone, Dictionary<EFEDof, double>> r = R[this];
            foreach (ECone k in r.Keys) r[k].Clear();
            Dictionary<ECone, Dictionary<EFEDof, double>> i = I[this];
            foreach (ECone k in i.Keys) i[k].Clear();

            // Get univariate cone parameters
            Type femTyp = nod.Elt.GetType();
            Dictionary<EFEDof, int> pstn = Dof[femTyp][EFEDofType.Stress];
            List<EFEDof> dofTrf = new List<EFEDof>(DofTrf[this]);
            // The hardening DOF joins the cone only when GetYieldPara marked hardening with Hᶜ.
            if (yldPar.ContainsKey("Hᶜ")) dofTrf.Add(EFEDof.HardeningParameter);
            List<EFEDof> dofCon = new List<EFEDof>(DofCon[this]);
            List<EFEDof> dofCmp = new List<EFEDof>(DofCmp[this]);
            Dictionary<EFEDof, double> dirCos = DirCos[this];
            // Shift a·su, applied as 0.5, 0.5 and −1 times this value on X, Y and Z, matching the
            // shift used for the invariants.
            double anisotropy = yldPar["a"] * yldPar["su"];

            #region - Cone 1. - dilation cone -------------------------------
            // Cones are added in this order: the DP dilation cone, the hardening plane, then the
            // MC tension cut-off. Update follows the same order under the same conditions.
            Transforms.TransformConeDP(K, prbDim, replace, prbSts, nod,
                yldPar["k"],
                default,
                yldPar["M"],
                A, RA,
                T, RT,
                d, r, i,
                ref AnumRow,
                str, dev, pstn,
                dofTrf,
                new Dictionary<EFEDof, double>
                {
                    { EFEDof.X, 0.5 * anisotropy},
                    { EFEDof.Y, 0.5 * anisotropy},
                    { EFEDof.Z, -anisotropy}
                }
            );
            #endregion

            #region - Cone 4. - hardening parameter limit -----------------
            // A plane on the hardening DOF alone, with bound su, which limits κ by the reduced su.
            if (yldPar.ContainsKey("Hᶜ"))
                Transforms.TransformPlane(K, replace, nod, yldPar["su"],
                    new Dictionary<EFEDof, double> { { EFEDof.HardeningParameter, 1 } },
                    A, RA,
                    T, RT,
                    d, r, i,
                    ref AnumRow,
                    str, dev, pstn);
            #endregion

            #region - Cone 2. - MC tension cone -----------------------------
            // Present only when GetYieldPara stored kᵗ.
            if (yldPar.ContainsKey("kᵗ"))
                Transforms.TransformConeMC(K, prbDim, replace, prbSts, nod, default, yldPar["kᵗ"], yldPar["φᵗ"],
                A, RA,
                T, RT,
                d, r, i,
                ref AnumRow,
                str, dev, pstn, dofCon);
            #endregion
        }
        /// <summary>
        /// <para>Update transformation matrices based on the current state of stress without adding new rows.</para>
        /// </summary>
        public void Update(Dictionary<ECone, Cone> K, int prbDim, bool replace,
            EDimensionality prbSts, FENode nod, Dictionary<string, double> yldPar,
            Dictionary<int, double> RA, Dictionary<int, double> RT, ref int AnumRow)
        {
            int str = nod.Str;
            var dev = new Dictionary<ECone, int>();
            EDimensionality sts = prbSts;
            Dictionary<ECone, Dictionary<EFEDof, double>> r = R[this];
            foreach (ECone k in r.Keys) r[k].Clear();

            // Get univariate cone parameters
            Type femTyp = nod.Elt.GetType();
            Dictionary<EFEDof, int> pstn = Dof[femTyp][EFEDofType.Stress];
            List<EFEDof> dofTrf = new List<EFEDof>(DofTrf[this]);
            if (yldPar.ContainsKey("Hᶜ")) dofTrf.Add(EFEDof.HardeningParameter);
            List<EFEDof> dofCon = new List<EFEDof>(DofCon[this]);
            List<EFEDof> dofCmp = new List<EFEDof>(DofCmp[this]);
            Dictionary<EFEDof, double> dirCos = DirCos[this];

            #region - Cone 1. - dilation cone -------------------------------
            // Same sequence as Transform, using the Update variants, which receive RA, RT and r
            // but no A, T, D or I.
            Transforms.UpdateConeDP(K, prbDim, replace, prbSts, nod,
                yldPar["k"],
                default,
                yldPar["M"],
                RA, RT,
                r,
                ref AnumRow,
                str, dev, pstn,
                dofTrf);
            #endregion

            #region - Cone 4. - hardening parameter limit -----------------
            if (yldPar.ContainsKey("Hᶜ"))
                Transforms.UpdatePlane(K, replace, yldPar["su"],
                    new Dictionary<EFEDof, double> { { EFEDof.HardeningParameter, 1 } },
                    RA, RT,
                    r,
                    ref AnumRow,
                    str, dev, pstn);
            #endregion

            #region - Cone 2. - MC tension cone -----------------------------
            if (yldPar.ContainsKey("kᵗ"))
                Transforms.UpdateConeMC(K, prbDim, replace, prbSts, nod, default, yldPar["kᵗ"], yldPar["φᵗ"],
                    RA, RT,
                    r,
                    ref AnumRow,
                    str, dev, pstn, dofCon);
            #endregion
        }

        public override double Yield(double[] stsVec, EDimensionality prbSts, Yield yld)
        {
            // Evaluates the yield function through the Yield object's own AUS method.
            return yld.AUS(stsVec, prbSts);
        }
        #endregion
    }
}
