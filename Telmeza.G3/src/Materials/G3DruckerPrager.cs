/*
 * Defines a Drucker–Prager material for the G3 finite-element model, optionally with a tension
 * cut-off, which the solver calls in stages. Parameters are looked up through GetValue and
 * rescaled between stored and physical units. InitNodeParameters and InitNodeDamping fill per-node
 * dictionaries that later calls read back. FormC then builds elastic compliance or stiffness, with
 * a stress-dependent modulus for the Gur parameter set. GetYieldPara turns the node values into a
 * Yield that TransformStress passes to the shared Transforms cone builders.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Shared;
using Synevan.Localize;
using Telmeza.G3.Common;
using Telmeza.Fem;
using Telmeza.Conic;
using Telmeza.Transform;
using Synevan.Numeric;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Telmeza.Extensions;
using Sp.Agent.Core.Execution;


namespace Telmeza.G3.Materials
{
    internal class G3DruckerPrager : G3Material
    {
        public override bool Associated       { get { return true;                                        } }
        public override EDrainage Drainage    { get { return EDrainage.Undrained;                         } }
        public override bool LinearPlastic    { get { return true;                                        } }
        /// <summary>
        /// Only the Gur parameter set makes stiffness depend on stress; the Young_Poisson and
        /// Bulk_Shear sets count as linear elastic.
        /// </summary>
        public override bool LinearElastic    { get { return ((EParSet)GetValue("ParSet")) != EParSet.Gur; } }
        /// <summary>
        /// Associated always returns true, so this is always false.
        /// </summary>
        public override bool ConstantDilation { get { return !Associated && ((EDilationCap)GetValue("UseDilationCap")) != EDilationCap.Yes; } }
        /// <summary>
        /// A single yield surface applies only when the tension cut-off is switched off; with it
        /// on, a second cone is added in Transform and Update.
        /// </summary>
        public override bool SingleYield      { get { return ((EYesNo)GetValue("UseTensionCutOff")) == EYesNo.No ; } }
        public override bool Hardens          { get { return false;                                       } }
        /// <summary>
        /// Weight counts only when GammaDry exists and its largest position-dependent value is
        /// above 1e-16. An all-zero GammaDry leaves HasWeight false, and FormK0 then falls back to
        /// k0 = 1.
        /// </summary>
        public override bool HasWeight        { get { if (Par.ContainsKey("GammaDry") && (Par["GammaDry"] as MaterialParameter).Data[EMaterialParameterDependency.OnPosition].MaxValue() > 1e-16) return true; else return false; } }

        public G3DruckerPrager(Material material)
        {
            // Reflection copies every instance field it reports for Material from the source
            // object into this one. The copy is shallow, so reference-typed fields such as
            // parameter tables end up shared with the source material.
            FieldInfo[] fieldInfos = typeof(Material).GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            foreach (FieldInfo fieldInfo in fieldInfos) fieldInfo.SetValue(this, fieldInfo.GetValue(material));
            return;
        }
        public override bool ParametersValid(string stageName, string parName, string categoryName, IEnumerable<G3Domain> domains, IAnalysisProgress progress)
        {
            // Checks use `&=` rather than `&&`, so every parameter is still validated, and can
            // report through progress, after an earlier one has failed.
            bool success = true;
            bool par_strength = true;
            bool par_stiffness = true;
            bool par_drainage = true;
            foreach (G3Domain domain in domains)
            {
                List<double[]> vertices = domain.Box.Vertices;
                double[] first = vertices.First();
                foreach(double[] vertex in vertices)
                {
                    // Arrays compare by reference here, so only the exact array object returned by
                    // First() is flagged as the first vertex.
                    bool is_first_vertex = vertex.Equals(first);
                    string materialName = MaterialTypeName.Name;
                    // check 'Strength' parameters
                    if (par_strength)
                    {
                        success &= Par["k"] .ParameterValid("k" , Name, stageName, "Material", vertex, is_first_vertex, progress);
                        success &= Par["M"] .ParameterValid("M" , Name, stageName, "Material", vertex, is_first_vertex, progress);
                        // The tension parameters kt and Phit are validated only when the cut-off
                        // is switched on, matching the keys InitNodeParameters writes.
                        if ((EYesNo)Par["UseTensionCutOff"] == EYesNo.Yes)
                        {
                            success &= Par["kt"].ParameterValid("kt", Name, stageName, "Material", vertex, is_first_vertex, progress);
                            success &= Par["Phit"].ParameterValid("Phit", Name, stageName, "Material", vertex, is_first_vertex, progress);
                        }
                    }
                    // check 'Stiffness' parameters
                    if (par_stiffness)
                    {
                        // Only the stiffness parameters of the selected set are checked. Any other
                        // set value checks none of them.
                        EParSet ParSet = (EParSet)Par["ParSet"];
                        if (ParSet == EParSet.Young_Poisson)
                        {
                            success &= Par["E"] .ParameterValid("E" , Name, stageName, "Material", vertex, is_first_vertex, progress);
                            success &= Par["Nu"].ParameterValid("Nu", Name, stageName, "Material", vertex, is_first_vertex, progress);
                        }
                        else if (ParSet == EParSet.Bulk_Shear)
                        {
                            success &= Par["K"] .ParameterValid("K" , Name, stageName, "Material", vertex, is_first_vertex, progress);
                            success &= Par["G"] .ParameterValid("G" , Name, stageName, "Material", vertex, is_first_vertex, progress);
                        }
                        else if (ParSet == EParSet.Gur)
                        {
                            success &= Par["Eur"].ParameterValid("Eur", Name, stageName, "Material", vertex, is_first_vertex, progress);
                            success &= Par["Pref"].ParameterValid("Pref", Name, stageName, "Material", vertex, is_first_vertex, progress);
                            success &= Par["m"]  .ParameterValid("m", Name, stageName, "Material", vertex, is_first_vertex, progress);
                        }
                    }
                    // check 'Weights' parameters
                    if (par_drainage)
                    {
                        success &= Par["GammaDry"].ParameterValid("GammaDry", Name, stageName, "Material", vertex, is_first_vertex, progress);
                    }
                }
            }
            return success;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void     InitParameters(SynevanParameters info, Dictionary<string, double> SclFct, int run)
        {
            // Work is handed to ExecuteMethod with the arguments packed in declaration order:
            // info, SclFct and run.
            PermutedExecutionServices2.ExecuteMethod(this, "8b58c4785e2e41c2b149d98c50b0da89", "<permutation-id>", new object[] { info, SclFct, run }, null, null);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void     ScaleParameters(Dictionary<string, double> OldSclFct, Dictionary<string, double> NewSclFct)
        {
            PermutedExecutionServices2.ExecuteMethod(this, "9ec248962f1a4382ac360f31207abc10", "<permutation-id>", new object[] { OldSclFct, NewSclFct }, null, null);
        }
        public override void     InitNodeDamping(Dictionary<string, double[]> nodDmp, List<string> categories)
        {
            // Categories other than Strength and Stiffness add no damping entries.
            foreach (string category in categories)
            {
                switch (category)
                {
                    case "Strength"  : { nodDmp["p"  ] = new double[3].Init(double.MinValue);                                 break; }
                    // The "E" damping entry exists only for the Gur set. FormC reads nodDmp["E"]
                    // in that case, so the Stiffness category must be initialised before FormC
                    // runs on a node.
                    case "Stiffness" : { if (!LinearElastic) nodDmp["E"  ] = new double[3].Init(double.MinValue);
                                         // Because ConstantDilation is always false, the "eps"
                                         // entry is added whenever Stiffness is listed.
                                         if (!ConstantDilation) nodDmp["eps"] = new double[1].Init(double.MinValue);          break; }
                }
            }
            return;
        }
        public override void     InitNodeParameters(Dictionary<string, object> nodPar, SynevanParameters Info, Dictionary<object, double> Par, List<string> categories, bool scaled = true)
        {
            // The node position under "X" is used for every position-dependent lookup below.
            double[] point = (double[])nodPar["X"];
            foreach (string category in categories)
            {
                switch (category)
                {
                    case "Strength"  : 
                    {
                        // The reduction factor and the interface option are passed to Reduce,
                        // which is applied to k and M only; the tension values are stored
                        // unreduced.
                        var redFct = Par["Reduction Factor"];
                        var option = Info.GetValue<EInterfaceSR>("InterfaceSROption");
                        // A missing UseTensionCutOff value is treated as No.
                        bool useCutOff = (((EYesNo?)GetValue("UseTensionCutOff")) ?? EYesNo.No) == EYesNo.Yes;

                        nodPar["k"] = Reduce((double)GetValue("k",point,scaled), redFct, option);
                        nodPar["M"] = Reduce((double)GetValue("M",point,scaled), redFct, option);
                        if (useCutOff)
                        {
                             nodPar["kᵗ"]  = (double)GetValue("kt",point,scaled);
                             // Phit is stored in degrees and converted to radians here, for
                             // example 30° becomes about 0.5236.
                             nodPar["φᵗ"]  = (double)GetValue("Phit",point,scaled)*(Math.PI/180);
                        }
                        break;
                    }
                    
        	    }
            }
            return;
        }
        public override object   GetValue(string parName, double[] point = null, bool scaled = true)
        {
            // An unknown name leaves par null, and the method then returns null instead of
            // throwing.
            object par = null; Par.TryGetValue(parName, out par);
            if (par != null)
            {
                switch (parName)
                {
                    // Option-type entries are returned as stored objects, without scaling or
                    // position lookup.
                    case "WeightType":
                    case "ParSet": 
                    case "UseTensionCutOff":
                    case "ReducibleStrength":
                    {
                        return Par[parName];
                    }
                    default:
                    {
                        double sclFct = 1;
                             // The divisor follows the unit of the parameter: unit weights use the
                             // Gamma factor and stress-like values use the Stress factor. M, Nu, m
                             // and Phit keep a factor of 1.
                             if (parName == "GammaSat" 
                              || parName == "GammaDry")                          { sclFct = 1/Tables.SclFct["Gamma"]; }
                        else if (parName == "k" 
                              || parName == "kt"
                              || parName == "Pref"
                              || parName == "K" 
                              || parName == "E" 
                              || parName == "G" 
                              || parName == "Eur")                       { sclFct = 1/Tables.SclFct["Stress"]; }
                        // NaN doubles as the out-of-range marker. A MaterialParameter that yields
                        // NaN at the point, or a stored value that is neither a MaterialParameter
                        // nor a double, ends in the exception below.
                        double value = double.NaN;
                        if (par is MaterialParameter)                    { value = (Par[parName] as MaterialParameter).GetValue(point);           }
                        else if (par is double)                          { value = (double)Par[parName];                                          }
                        if (double.IsNaN(value)) throw new Exception("Material: " + Name + ", Parameter: " + parName + " - point (" + string.Join(", ",point) + ") is outside the allowable parameter range");
                        // With scaled false the stored value is divided by the factor. For
                        // example, a stored E of 50 with a Stress factor of 1000 returns 0.05.
                        return scaled ? value : value*sclFct;
                    }
                }
            }
            return null;
        }
        public override double   GetWeight(double[] pntCrd, double gravity = 9.8, double S = 0)
        {
            // The weight is the scaled dry unit weight at the point.
            double gammaDry = (double)GetValue("GammaDry", pntCrd);
            return gammaDry;
        }

        /// <summary>
        /// Direct derivative to stresses
        /// </summary>
        public override double[,] FormC(int dim, G3FENode nod, G3FElement elt, Dictionary<object, double> Par, Dictionary<string, double[]> Var, double[] pntCrd, Dictionary<string, double[]> nodDmp, double[,] C, bool invert = false)
        {
            // With a node present, Str is used as the offset of that node's stress entries inside
            // the stress vectors read below. With no node, the offset is 0.
            int prbDim = (nod != null) ? nod.Str : 0;                     
            double E    = 0, Nu   = 0;   
            double G    = 0, K    = 0;
            double lam                        = 1;
            double[] sig1                     = null;
            double[] sig2                     = null;
            // A missing ParSet falls back to Young_Poisson.
            EParSet parSetOption              = GetValue("ParSet") != null ? (EParSet)GetValue("ParSet") : EParSet.Young_Poisson;
            Type type                         = elt.GetType();
            var dofSts                        = Dof[type][EFEDofType.Node]; int mAd = dofSts.Count;
            // This is the number of independent stress components: 3 for dim 2 and 6 for dim 3.
            // The first dim of them are normal and the rest are shear.
            var numPar                        = (dim+1)*dim/2;
            double   E_Ur     = 0 , P         = 0 , k        = 0, M         = 0;
            double   m        = 0 , J         = 0 , J2       = 0, J3        = 0, J3D = 0, theta = -Math.PI/6, Iv = 0, denM = 1;
            double   den      = 0 , p_0       = 0 , p_cur    = 0, p_0_ur    = 0, p_ur     = 0;
            double   DFS      = 0 , E_Pref    = 0;
            double   alpha    = 1e-16 , beta  = 1e-16 , gamma = 1e-16, delta = 1e-16;


            switch (parSetOption)
            {
                case EParSet.Young_Poisson :
                {
                    E  = (double)GetValue("E"       , pntCrd);
                    Nu = (double)GetValue("Nu"      , pntCrd);
                    break;
                }
                case EParSet.Bulk_Shear :
                {
                    K = (double)GetValue("K"      , pntCrd);
                    G = (double)GetValue("G"      , pntCrd);
                    // The standard isotropic conversion is used. For example, K = 10 and G = 6
                    // give E = 540/36 = 15 and Nu = 18/72 = 0.25.
                    E  = 9.0 * K * G / (3.0 * K + G);
                    Nu = (3.0 * K - 2.0 * G) / 2.0/ (3.0 * K + G);
                    break;
                }
                case EParSet.Gur :
                {
                    Nu = (double)GetValue("Nu"      , pntCrd);
                    if (nod == null)
                    {
                        // Without a node, the modulus is interpolated from the element's stored
                        // nodal "E" values and floored at "E min".
                        E = Math.Max(Par["E min"], elt.GetVarValue(Var["E"], EFEDofType.Node, null, pntCrd)[0]);
                    }
                    else
                    {
                        P  = (double)GetValue("Pref" , pntCrd);
                        m  = (double)GetValue("m"    , pntCrd);
                        E  = (double)GetValue("Eur"  , pntCrd);
                        k  = (double)GetValue("k"    , pntCrd);
                        M  = (double)GetValue("M"    , pntCrd);
                        // Iv is max(Stress factor, k/M), so max(Stress factor, Iv) below equals
                        // Iv. When |M| is at most 1e-16, Iv drops to the Stress factor.
                        Iv = System.Math.Max(Tables.SclFct["Stress"], System.Math.Abs(M) > 1e-16 ? k/M : 0);
                        sig2 = Var.ContainsKey("σ′")     ? Var["σ′"]                       .CopyTo(new double[mAd], prbDim, prbDim + mAd, -prbDim, 0, 1) : null;
                        // GetStressInvariants fills p_0 by reference from the current effective
                        // stress σ′. Only a negative p_0 adds to the pressure term p_ur.
                        if (sig2 != null) Stress.GetStressInvariants(sig2, EDimensionality.ThreeD, ref J, ref J2, ref p_cur, ref J3, ref theta, ref J3D, ref den, ref p_0, null);
                        p_ur  = System.Math.Max(Tables.SclFct["Stress"],Iv) + Math.Max(0,-p_0);
                        denM  = System.Math.Max(Tables.SclFct["Stress"],Iv) + P;
                        // Modulus at the current stress is E·(p_ur/denM)^m. For example, Eur =
                        // 100, Iv = 1, P = 99, p_0 = −24 and m = 0.5 give (25/100)^0.5 · 100 = 50.
                        E_Pref= E*Math.Pow(p_ur/denM,m);
                        
                        // The same formula is repeated with the stress under "σ′ₒ". If that entry
                        // is missing, p_0 keeps its value from σ′ and E_Ur equals E_Pref.
                        sig1 = Var.ContainsKey("σ′ₒ")    ? Var["σ′ₒ"]                      .CopyTo(new double[mAd], prbDim, prbDim + mAd, -prbDim, 0, 1) : null;
                        if (sig1 != null) Stress.GetStressInvariants(sig1, EDimensionality.ThreeD, ref J, ref J2, ref p_0_ur, ref J3, ref theta, ref J3D, ref den, ref p_0, null);
                        p_ur  = System.Math.Max(Tables.SclFct["Stress"],Iv) + Math.Max(0,-p_0);
                        denM  = System.Math.Max(Tables.SclFct["Stress"],Iv) + P;
                        E_Ur  =  E*Math.Pow(p_ur/denM,m);                        
                        // The final modulus is the mean of the floored E_Ur and E_Pref. It is
                        // damped with the node's "E" damping entry and written back into Var["E"]
                        // at this node's ID.
                        E     = 0.5*(Math.Max(Par["E min"], E_Ur) + E_Pref);                   
                        E     = Var["E"][nod.ID] = E.Damp(nodDmp["E"]);
                    }
                    break;
                }
            }
            switch (parSetOption)
            {
                case EParSet.Young_Poisson :
                case EParSet.Bulk_Shear    : 
                case EParSet.Gur           : 
                {
                    // When E is below 1e-32, C is left as passed in, and alpha and gamma keep
                    // 1e-16 for the "|C|" update.
                    if (E >= 1e-32)
                    {
                        if (invert)
                        {
                            // With invert set, C becomes the isotropic stiffness. For E = 15 and
                            // Nu = 0.25, lam = 24, alpha = 18, beta = 6 and gamma = 6, which is
                            // the shear modulus.
                            lam = E / (1 - 2 * Nu) / (1 + Nu);
                            alpha = lam * (1 - Nu);
                            beta  = lam *      Nu ;
                            gamma = 0.5 * E / (1 + Nu);
                        }
                        else
                        {
                            // Otherwise C is the compliance: 1/E on the normal diagonal, −Nu/E off
                            // it, and 2(1+Nu)/E, which is 1/G, on the shear diagonal.
                            alpha =  1/E;
                            beta  = -Nu*alpha;
                            gamma = 2*(1+Nu)*alpha;
                        }
                        for (int c1 = 0;    c1 < dim;    c1++)
                        {
                            C[c1, c1] = alpha;
                            for (int c2 = c1+1; c2 < dim; c2++)
                            {
                                C[c1, c2] = beta;
                                C[c2, c1] = beta;
                            }
                        }
                        for (int c1 = dim; c1 < numPar; c1++)
                        {
                            C[c1, c1] = gamma;
                        }
                        // The excess-pressure degree of freedom gets a fixed extreme entry: at
                        // least 1e12 for stiffness, at most 1e-12 for compliance.
                        if (dofSts.ContainsKey(EFEDof.pExc)) C[dofSts[EFEDof.pExc], dofSts[EFEDof.pExc]] = invert ? System.Math.Max(1e12,E/1e-12) : System.Math.Min(1e-12, 1e-12/E);
                    }
                    break;
                }
            }
            if (dofSts.ContainsKey(EFEDof.DrcStrDev)) 
            {
                // DFS stays 0, so this entry is "H min" itself for stiffness and its reciprocal
                // for compliance.
                delta = invert ? System.Math.Max(Par["H min"],DFS) : 1/System.Math.Max(Par["H min"],DFS);
                C[dofSts[EFEDof.DrcStrDev], dofSts[EFEDof.DrcStrDev]] = delta;
            }
            // "|C|" keeps a running maximum of the largest diagonal term over all calls, so it
            // must already exist in Par.
            Par["|C|"] = System.Math.Max(Par["|C|"], System.Math.Max(alpha,gamma)); 
            return C;
        }
        public override double[,] FormK0(double[] pntCrd, Dictionary<EFEDof, int> dofSts, double[,] K0)
        {
            object sclFct = GetValue("K0",pntCrd);
            // The "K0" value is used only for weighted materials; otherwise k0 is 1.
            var k0 = (HasWeight && sclFct != null) ? (double)sclFct : 1;
            K0[dofSts[EFEDof.Aₓₓ ],  dofSts[EFEDof.Aₓₓ ]] =  1;
            K0[dofSts[EFEDof.Aᵧᵧ ],  dofSts[EFEDof.Aᵧᵧ ]] =  1;
            // The matrix is symmetric. For example, k0 = 0.5 gives 0.5 on the Azz diagonal and
            // −0.5 in its coupling with Aₓₓ.
            K0[dofSts[EFEDof.Azz  ],  dofSts[EFEDof.Azz  ]] =  2*k0*k0;
            K0[dofSts[EFEDof.Ayy  ],  dofSts[EFEDof.Ayy  ]] =  0.01;
            K0[dofSts[EFEDof.Axz  ],  dofSts[EFEDof.Axz  ]] =  0.01;
            K0[dofSts[EFEDof.Axx  ],  dofSts[EFEDof.Axx  ]] =  0.01;
            K0[dofSts[EFEDof.Azz  ],  dofSts[EFEDof.Aₓₓ ]] = K0[dofSts[EFEDof.Aₓₓ ],  dofSts[EFEDof.Azz  ]] = -k0;
            // The Aᵧᵧ coupling is k0 scaled by 0.99999999, so it differs slightly from the Aₓₓ
            // coupling.
            K0[dofSts[EFEDof.Azz  ],  dofSts[EFEDof.Aᵧᵧ ]] = K0[dofSts[EFEDof.Aᵧᵧ ],  dofSts[EFEDof.Azz  ]] = -k0*0.99999999;
            return K0;
        }
        public override void     FormSig0K0(int strSts, double[] pntCrd, Dictionary<EFEDof, int> dofSts, double[] Sig0)
        {
            object plscp_perm  = GetValue("K0Sig0",pntCrd);
            // A missing "K0Sig0" value writes 0.
            var plscp = plscp_perm != null ? (double)plscp_perm : 0;
            // Entries are offset by strSts, so the same dofSts map serves whichever block of Sig0
            // starts there.
            Sig0[strSts + dofSts[EFEDof.Aₓₓ ]] = plscp;
            Sig0[strSts + dofSts[EFEDof.Aᵧᵧ ]] = plscp;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetTransformMatrices()
        {
            PermutedExecutionServices2.ExecuteMethod(this, "cc2e46a0770d454e91240368e8d61753", "<permutation-id>", new object[0], null, null);
        }
        public override Dictionary<string, Yield> GetYieldPara(FENode nod, IAnalysisProgress progress, SynevanParameters Info, Dictionary<object, double> Par, Dictionary<EFEDof, int> dofSts, EDimensionality prbSts, Dictionary<string, double> SclFct, Dictionary<string, object> nodPar, Dictionary<string, double[]> nodDmp, double redFct = 1, bool transform = true, bool scaled = true)
        {
            System.Type type = nod.Elt.GetType();  
            Dictionary<EFEDof, int> dofList = Dof[type][EFEDofType.Node];

            // The Yield is stored by reference under the material-type name. TransformStress later
            // reads its Par from the same key.
            Yield matProp = new Yield(this);
            Dictionary<string, Yield> yld = new Dictionary<string, Yield>();
            
            // create a new yield by reference and add it to the dictionary
            yld.Add(MaterialTypeName.Name,matProp);
               
            // Unscaled output divides stress-like values by the Stress factor. M, phit and redFct
            // are not scaled.
            double sclFct      = scaled ?          1 : (1/SclFct["Stress"]);
            
            // Strength is reducible unless ReducibleStrength is explicitly No. A missing entry, or
            // one that is not EYesNo, counts as reducible.
            bool redStrength = !(GetValue("ReducibleStrength") is EYesNo option1) || option1==EYesNo.Yes;
            if (redStrength == false) redFct = 1;

            bool UseTensionCutOff = GetValue("UseTensionCutOff") is EYesNo option2 && option2 == EYesNo.Yes;

            // nodPar must already hold k and M, and kᵗ and φᵗ when the cut-off is on. These come
            // from the Strength category of InitNodeParameters.
            double cohesion    = (double)nodPar["k"]*redFct*sclFct; 
            double frictionAng = (double)nodPar["M"]*redFct; 
            matProp.Par["k"] = cohesion; 
            matProp.Par["M"] = frictionAng; 
            
            if (UseTensionCutOff)
            {
                // The tensile strength is floored at "kt min" and is not multiplied by redFct.
                double UTS   = Math.Max((double)nodPar["kᵗ"]*sclFct, Par["kt min"]);
                double phit  = (double)nodPar["φᵗ"];

                matProp.Par["kᵗ"] = UTS;
                matProp.Par["φᵗ"] = phit;
            }

            // The k floor "c min" is applied only when transform is set, and is scaled like k
            // itself.
            if (transform) matProp.Par["k"] = Math.Max(Par["c min"]*sclFct,matProp.Par["k"]);
            return yld;
        }
        public override void     TransformStress(Dictionary<ECone, Cone> K, Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, Dictionary<string, Yield> yld, int dim, bool replace, EDimensionality prbSts, FENode nod, int numSts, ref int rowPls, int option = 0)
        {
            // Options 0 to 2 build the cones from scratch and option 3 updates existing ones. Any
            // other value does nothing.
            switch (option)
            {
                case 0:
                case 1:
                case 2:
                {
                    Transform(K, dim, replace, prbSts, nod, yld[MaterialTypeName.Name].Par, A, RA, T, RT, ref rowPls);
                    break;
                }
                case 3:
                {
                    Update(K, dim, replace, prbSts, nod, yld[MaterialTypeName.Name].Par, RA, RT, ref rowPls);
                    break;
                }
            }
		    return;
        }
        public void Transform(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string,double> yldPar, Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            // The node's Str offset is passed to the cone builders as prbDof.
            int prbDof = nod.Str;            

            Dictionary<ECone, int>                          ODE      = new Dictionary<ECone, int> { };
            Dictionary<ECone, Dictionary<EFEDof, Dictionary<int, double>>> D    = Transforms.D[this];
            foreach (ECone K_i in D.Keys) D[K_i].Clear();
            Dictionary<ECone, Dictionary<EFEDof, double>>   Gamma             = Transforms.R[this];
            foreach (ECone K_i in Gamma.Keys) Gamma[K_i].Clear();
            Dictionary<ECone, Dictionary<EFEDof, double>>   Theta             = Transforms.I[this];
            foreach (ECone K_i in Theta.Keys) Theta[K_i].Clear();
            
            Type type                         = nod.Elt.GetType();  var dofSts = Dof[type][EFEDofType.Node];
            List<EFEDof>      DofAll          = new List<EFEDof>(Transforms.DofTrf[this]);
            List<EFEDof>      DofCon          = new List<EFEDof>(Transforms.DofCon[this]);
            List<EFEDof>      DofExc          = new List<EFEDof>(Transforms.DofCmp[this]); // complement of the union of constitutive DoF and local/irrelevant DoF
            Dictionary<EFEDof, double> DF     = Transforms.DirCos[this];

            // The Drucker–Prager cone uses k and M over all transformed degrees of freedom, and
            // AnumRow advances through the shared row counter.
            Transforms.TransformConeDP(K, prbDim, replace, prbSts, nod, yldPar["k"], null, yldPar["M"], A, RA, T, RT, D, Gamma, Theta, ref AnumRow, prbDof, ODE, dofSts, DofAll, null);
            // The presence of kᵗ, set by GetYieldPara only when the cut-off is on, adds a
            // Mohr–Coulomb cone limited to the constitutive degrees of freedom.
            if (yldPar.ContainsKey("kᵗ")) Transforms.TransformConeMC(K, prbDim, replace, prbSts, nod, null, yldPar["kᵗ"], yldPar["φᵗ"], A, RA, T, RT, D, Gamma, Theta, ref AnumRow, prbDof, ODE, dofSts, DofCon, null);
            return;
        }
        public void Update(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, Dictionary<string,double> yldPar, Dictionary<int, double> RA, Dictionary<int, double> RT, ref int AnumRow)
        {
            int prbDof = nod.Str;      
            Dictionary<ECone, int> ODE = new Dictionary<ECone, int> { };
            // Only the R table is cleared here, because the update calls receive Gamma but not D
            // or I.
            Dictionary<ECone, Dictionary<EFEDof, double>> Gamma = Transforms.R[this];
            foreach (ECone K_i in Gamma.Keys) Gamma[K_i].Clear();
            Type type = nod.Elt.GetType();  var dofSts = Dof[type][EFEDofType.Node];
            List<EFEDof>      DofAll          = new List<EFEDof>(Transforms.DofTrf[this]);
            List<EFEDof>      DofCon          = new List<EFEDof>(Transforms.DofCon[this]);
            List<EFEDof>      DofExc          = new List<EFEDof>(Transforms.DofCmp[this]); // complement of the union of constitutive DoF and local/irrelevant DoF
            Dictionary<EFEDof, double> DF     = Transforms.DirCos[this];
            
            // The update runs in the same order as Transform, the Drucker–Prager cone first and
            // then the optional cut-off, so rows advance identically through AnumRow.
            Transforms.UpdateConeDP(K, prbDim, replace, prbSts, nod, yldPar["k"], null, yldPar["M"], RA, RT, Gamma, ref AnumRow, prbDof, ODE, dofSts, DofAll, null);
            if (yldPar.ContainsKey("kᵗ")) Transforms.UpdateConeMC(K, prbDim, replace, prbSts, nod, null, yldPar["kᵗ"], yldPar["φᵗ"], RA, RT, Gamma, ref AnumRow, prbDof, ODE, dofSts, DofCon, null);
            return;
        }
        public override double  Yield(double[] stsVec, EDimensionality prbSts, Yield yld) 
        {
            // The yield value is computed by the Yield object, using the k and M stored in it by
            // GetYieldPara.
            return yld.Drucker_Prager(stsVec, prbSts);
        }
        private bool IsMaterialParameter(string name)
        {
            // This reports whether the named entry is position-dependent rather than a plain
            // stored value.
            return Par[name] is MaterialParameter;
        }
    }
}
