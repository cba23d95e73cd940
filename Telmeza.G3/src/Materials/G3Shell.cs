/*
 * Describes a shell material whose plastic strength is given by moment capacities under one of
 * three criteria (Johansen, Mises or Nielsen), and whose elastic behaviour is a flexural
 * compliance built from E, Nu and MomentInertia. InitNodeParameters copies the capacities at a
 * node's position into the node dictionary under the keys mp or mpx-/mpx+/mpy-/mpy+. GetYieldPara
 * reads those keys back, applies the strength reduction and adds a marker key named after the
 * chosen criterion or model. TransformStress, Transform, Update and Yield all choose their branch
 * from that marker, so the steps must run in this order. Transform and Update write into the
 * per-material lists held by Transforms.D, R and I, keyed by this instance.
 */
namespace Telmeza.G3.Materials {
    using Telmeza.Extensions;
    using Telmeza.Fem;
    using Telmeza.G3.Common;
    using Telmeza.Transform;
    using Synevan.Data;
    using Synevan.Numeric;
    using Synevan.Parameters;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Telmeza.Conic;
    using SolviVia.Model.Enums;
    using Sp.Agent.Core.Execution;
    using System.Runtime.CompilerServices;
    
    class G3Shell : G3Material {
        /// <summary>
        /// The flag properties up to Hardens return fixed answers, so every G3Shell is treated as
        /// associated, undrained, linear elastic and plastic, single-yield and non-hardening,
        /// whatever its parameters say.
        /// </summary>
        public override bool Associated {
            get {
                return true;
            }
        }

        public override Synevan.Data.EDrainage Drainage {
            get {
                return EDrainage.Non;
            }
        }

        public override bool LinearPlastic {
            get {
                return true;
            }
        }

        public override bool LinearElastic {
            get {
                return true;
            }
        }

        public override bool ConstantDilation {
            get {
                return true;
            }
        }

        public override bool SingleYield {
            get {
                return true;
            }
        }

        public override bool Hardens {
            get {
                return false;
            }
        }

        public override bool HasWeight {
            get {
                // Weight counts only when the key exists and the largest independent value of its
                // data is above 1e-16, so a weight of zero everywhere reports false.
                if (Par.ContainsKey("Weight") && (Par["Weight"] as MaterialParameter).Data[EMaterialParameterDependency.Independent].MaxValue()>1E-16)
                    return true; else return false;
            }
        }

        public G3Shell(Material material) {
            // Builds the shell from an existing Material by reflection. Each instance field that
            // typeof(Material).GetFields returns for these flags is read from the source and
            // written onto this object, so Par, Name and the other fields come from the given
            // material.
            var mats = typeof (Material).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            foreach (var info in mats)
                info.SetValue(this,info.GetValue(material));
        }

        public override bool ParametersValid(string stageName, string parName, string categoryName, IEnumerable<G3Domain> domains, Synevan.Data.IAnalysisProgress progress) {
            // Each check is combined with &=, which evaluates both sides, so every ParameterValid
            // call still runs and reports after an earlier one fails; the result is true only if
            // all checks pass.
            bool val = true;
            var cModel = (EG3ContinuumModel)(Par["ContinuumModel"]);
            // ElasticPlastic sets both flags, so its strength parameters and its elastic
            // parameters are both checked.
            bool evalPlastic = cModel == EG3ContinuumModel.Plastic || cModel == EG3ContinuumModel.ElasticPlastic;
            bool evalElastic = cModel == EG3ContinuumModel.Elastic || cModel == EG3ContinuumModel.ElasticPlastic;
            var evalWeight = true;
            foreach (var domain in domains) {
                // Parameters are checked at every vertex of each domain's bounding box. pnt1_datum
                // is true only for the first vertex returned, which ParameterValid receives as a
                // flag.
                var pts = domain.Box.Vertices;
                var pnt1 = pts.First();
                foreach (var pnt in pts) {
                    var pnt1_datum = pnt.Equals(pnt1);
                    var mName = MaterialTypeName.Name;
                    if (evalPlastic) {
                        var strType = (EG3ShellYield)(Par["ShellYield"]);
                        // The strength parameters checked depend on ShellYield. Johansen needs mp
                        // and Sigma0, Mises needs mp, fc and ft, and Nielsen needs the four
                        // directional capacities plus fc, ftx and fty. Any other value checks no
                        // strength parameters.
                        if (strType == EG3ShellYield.Johansen) {
                            val &= Par["mp" ].ParameterValid("mp", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                            val &= Par["Sigma0" ].ParameterValid("Sigma0", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                        } else if (strType == EG3ShellYield.Mises) {
                            val &= Par["mp" ].ParameterValid("mp", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                            val &= Par["fc" ].ParameterValid("fc", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                            val &= Par["ft" ].ParameterValid("ft", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                        } else if(strType == EG3ShellYield.Nielsen) {
                            val &= Par["mpx_plus"].ParameterValid("mpx_plus", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                            val &= Par["mpx_minus"].ParameterValid("mpx_minus", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                            val &= Par["mpy_plus"].ParameterValid("mpy_plus", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                            val &= Par["mpy_minus"].ParameterValid("mpy_minus", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                            val &= Par["fc" ].ParameterValid("fc", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                            val &= Par["ftx" ].ParameterValid("ftx", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                            val &= Par["fty" ].ParameterValid("fty", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                        }
                    }
                    if (evalElastic) {
                        val &= Par["E" ].ParameterValid("E", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                        val &= Par["Nu" ].ParameterValid("Nu", Name, stageName, "Material", pnt, pnt1_datum, progress, double.NegativeInfinity,double.PositiveInfinity);
                        val &= Par["MomentInertia"].ParameterValid("MomentInertia", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                    }
                    // Weight and CrossArea are checked for every continuum model, including a
                    // purely elastic one.
                    if (evalWeight) { val &= Par["Weight"].ParameterValid("Weight", Name, stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity); }
                    val &= Par["CrossArea"].ParameterValid("CrossArea", Name,stageName, "Material", pnt, pnt1_datum, progress,double.NegativeInfinity,double.PositiveInfinity);
                }
            }
            return val;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitParameters(SynevanParameters info, Dictionary<string, double> SclFct, int run) { PermutedExecutionServices2.ExecuteMethod(this, "5ed75e8166d2416092e741ff17acc22c", "93655E5C274FB6CE7F072381443630B6", new object[] { info, SclFct, run }, (Type[])null, (Type[])null); }
       

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ScaleParameters(Dictionary<string, double> OldSclFct, Dictionary<string, double> NewSclFct) {PermutedExecutionServices2.ExecuteMethod(this, "867f4468a76c41b1a3686d6fa8a05ecc", "93655E5C274FB6CE7F072381443630B6", new object[] { OldSclFct, NewSclFct }, (Type[])null, (Type[])null); }

        /// <summary>
        /// Only the "Strength" category writes anything, and only for Plastic or ElasticPlastic.
        /// The method parameter Par shadows the material's field, so the field is reached through
        /// this.Par.
        /// </summary>
        public override void InitNodeParameters(Dictionary<string, object> nodPar, SynevanParameters Info, Dictionary<object, double> Par, List<string> categories, bool scaled = true) {
            var pnt = (double[])nodPar["X"];
            foreach (var categoryName in categories)
                if (categoryName=="Strength") {
                    var modelType = (EG3ContinuumModel)GetValue("ContinuumModel", null);
                    switch (modelType) {
                        case EG3ContinuumModel.Elastic:
                            break;
                        case EG3ContinuumModel.Plastic:
                        case EG3ContinuumModel.ElasticPlastic:
                            var thickness = (double)GetValue("CrossArea", pnt, scaled);
                            // A material with no ShellYield entry falls back to Johansen, the same
                            // default that StressNorm and GetYieldPara use.
                            var yieldType = this.Par.ContainsKey("ShellYield") ? (EG3ShellYield)GetValue("ShellYield", null) : EG3ShellYield.Johansen;
                            switch (yieldType) {
                                case EG3ShellYield.Johansen:
                                    // Johansen and Mises both store a single capacity under "mp",
                                    // which GetYieldPara later reads for either criterion.
                                    nodPar["mp"] = (double)GetValue("mp", pnt, scaled);
                                    break;
                                case EG3ShellYield.Mises:
                                    nodPar["mp"] = (double)GetValue("mp", pnt, scaled);
                                    break;
                                case EG3ShellYield.Nielsen:
                                    // Nielsen values are stored under short keys ("mpx-" for
                                    // mpx_minus, and so on). GetYieldPara, Transform and Update
                                    // read these short names, not the parameter names.
                                    nodPar["mpx-"] = (double)GetValue("mpx_minus", pnt, scaled);
                                    nodPar["mpx+"] = (double)GetValue("mpx_plus", pnt, scaled);
                                    nodPar["mpy-"] = (double)GetValue("mpy_minus", pnt, scaled);
                                    nodPar["mpy+"] = (double)GetValue("mpy_plus", pnt, scaled);
                                    break;
                                default:
                                    break;
                            }
                            break;
                    }
                }
        }

        /// <summary>
        /// Returns null when the key is missing or holds null. Otherwise the result is a raw
        /// setting object for the listed switch names, or a double for numeric parameters.
        /// </summary>
        public override object GetValue(string parName, double[] point = null, bool scaled = true) {
            var obj = (object)null; Par.TryGetValue(parName, out obj);
            if (obj != null)
            {
                // These names hold choices rather than physical values, so they are returned
                // unchanged, with no point lookup and no scaling.
                switch (parName) {
                    case "WeightType":
                    case "Permeable":
                    case "ParSet":
                    case "ReducibleStrength":
                    case "ShellYield":
                    case "ContinuumModel":
                        return Par[parName];
                }
                // factor turns a stored scaled value back into an unscaled one by dividing by the
                // scale factor for its unit. For example, E stored as 30000 with SclFct["Stress"]
                // = 1000 gives 30 when scaled is false.
                var factor = 1.0;
                switch (parName) {
                    case "Weight":
                        factor = 1/Telmeza.Extensions.Tables.SclFct["Weight"];
                        break;
                    case "E":
                    case "Sigma0":
                    case "fc":
                    case "ft":
                    case "fYc":
                    case "fYt":
                        factor = 1 / Telmeza.Extensions.Tables.SclFct["Stress"];
                        break;
                    case "mp":
                    case "mpx_plus":
                    case "mpx_minus":
                    case "mpy_plus":
                    case "mpy_minus":
                        factor = 1 / Telmeza.Extensions.Tables.SclFct["Moment"];
                        break;
                    case "CrossArea":
                        factor = 1 / Telmeza.Extensions.Tables.SclFct["Length"];
                        break;
                    case "MomentInertia":
                        // MomentInertia is divided by the length scale three times, so with
                        // SclFct["Length"] = 10 the unscaled value is the stored one times 0.001.
                        factor = 1/Telmeza.Extensions.Tables.SclFct["Length"]/Telmeza.Extensions.Tables.SclFct["Length"]/Telmeza.Extensions.Tables.SclFct["Length"];
                        break;
                }
                // A MaterialParameter is evaluated at the point, and a plain double is used as it
                // is. Any other type leaves value as NaN, which then throws the same out-of-range
                // exception as a failed lookup.
                double value = double.NaN;
                if (obj is MaterialParameter) {
                    value = (Par[parName] as MaterialParameter).GetValue(point);
                } else if (obj is double)
                    value = (double)(Par[parName]);
                if (double.IsNaN(value)) throw new Exception(
                  "Material: " + Name + ", Parameter: " + parName + " - point (" + string.Join(", ", point) + ") is outside the allowable parameter range");
                // The stored value is already scaled, so scaled = true returns it directly and
                // only the unscaled request applies factor.
                return scaled ? value : value * factor;
            }
            return null;
        }

        public override double GetWeight(double[] pntCrd, double gravity = 9.8, double S = 0.0) {
            // Both values are scaled, so the result is in scaled units. For example, gravity 9.8,
            // Weight 25 and CrossArea 0.2 give 9.8 * 25 * 0.2 = 49.
            double CrossArea = (double)GetValue("CrossArea",pntCrd, true);
            double Weight = (double)GetValue("Weight", pntCrd, true);
            double mass = gravity*Weight*CrossArea;
            return mass;
        }

        public override double[,] StressNorm(double[] point, bool scaled = true) {
            // Q is created on first use and then kept in the field, so later calls reuse the same
            // matrix.
            if (Q == null)
                Q = new double[,] {
                    {
                        1,
                        -0.5,
                        0
                    },
                    {
                        -0.5,
                        1,
                        0
                    },
                    {
                        0,
                        0,
                        3
                    }
                };
            // Yprop is set only on the Johansen branch. There it is 4 / A², with A² floored at
            // 1e-8 so that a zero thickness cannot divide by zero.
            double Yprop = double.NaN;
            double[,] QT = new double[3, 3];
            switch ((EG3ContinuumModel)GetValue("ContinuumModel", null)) {
                case EG3ContinuumModel.Plastic:
                case EG3ContinuumModel.ElasticPlastic:
                    var strType = Par.ContainsKey("ShellYield") ? (EG3ShellYield)GetValue("ShellYield", null) : EG3ShellYield.Johansen;
                    switch (strType) {
                        case EG3ShellYield.Johansen:
                            // CrossArea is read unscaled. For example, A = 0.2 gives A² = 0.04 and
                            // Yprop = 100, so the returned matrix is Q multiplied by Yprop² =
                            // 10000.
                            var A = (double)GetValue("CrossArea", point, false);
                            Yprop = 4d/Math.Max(1e-8,A * A);
                            break;
                    }
                    break;
            }
            // QT is filled through the ref argument, and the call's result is returned.
            return Dense.Multiply(Q, Yprop * Yprop, ref QT);
        }


            /// <summary>
            /// Fills C with a compliance whose normal terms are 1/(E·MomentInertia). Stress
            /// components below dim get the coupled normal block, and those from dim up to the
            /// stress dof count get the shear term.
            /// </summary>
            public override double[,] FormC(int dim, G3FENode nod, G3FElement elt, Dictionary<object, double> Par, Dictionary<string, double[]> Var, double[] pntCrd, Dictionary<string, double[]> nodDmp, double[,] C, bool invert = false)
        {

            int str = nod == null ? 0 : nod.Str;
            // These start values are used when the model is Plastic or Rigid. They give e11 =
            // 1/1e12 = 1e-12, e12 = 0 and g11 = 2e-12, so C is nearly zero.
            var strikeDep = 1e+12d;
            var angle = 1.0;
            var nu = 0.0;


            //Stiffness
            var cModel = (EG3ContinuumModel)GetValue("ContinuumModel", null);
            var Dof = elt.Factory.Dof;
            var dofStss = Dof[EFEDofType.Stress];
            var nsts = dofStss.Count;
            var e11 = 1e-16;
            var e12 = 1e-16;
            var g11 = 1e-16;
            switch (cModel) {
                case EG3ContinuumModel.Elastic:
                case EG3ContinuumModel.ElasticPlastic:
                    strikeDep = (double)GetValue("E", pntCrd);
                    angle = (double)GetValue("MomentInertia", pntCrd);
                    nu = (double)GetValue("Nu", pntCrd);
                    break;
            }

            // Example: E = 200, MomentInertia = 0.5 and Nu = 0.3 give e11 = 1/200/0.5 = 0.01, e12
            // = -0.003 and g11 = 2 * 1.3 * 0.01 = 0.026. The off-diagonal entries are written to
            // both halves, so C stays symmetric.
            if (strikeDep >= 1e-32) {
                e11  = 1.0/strikeDep/angle;
                e12 = -nu*e11;
                g11 = 2.0* (1.0 + nu) * e11;
                for (int i = 0; i < dim; i++) {
                    C[i, i] = e11;
                    for (int j = i+1; j < dim; j++)
                     {
                        C[i, j] = e12;
                        C[j, i] = e12;
                    }
                }
                for (int i = dim; i < nsts; i++)
                    C [i, i] = g11;
            }
                // Keeps a running maximum of the largest diagonal compliance in Par["|C|"]. The
                // key must already exist in the dictionary passed in, or the read throws.
                Par["|C|"] = Math.Max(Par["|C|"], Math.Max(e11, g11));
                return C;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetTransformMatrices() { PermutedExecutionServices2.ExecuteMethod(this, "ede28e5914884237b16d9bd604286291", "93655E5C274FB6CE7F072381443630B6", new object[0], (Type[])null, (Type[])null); }

        public override Dictionary<string, Yield> GetYieldPara(FENode nod, Synevan.Data.IAnalysisProgress progress, Synevan.Parameters.SynevanParameters Info, Dictionary<object, double> Par, Dictionary<EFEDof, int> dofSts, EDimensionality prbSts, Dictionary<string, double> SclFct, Dictionary<string, object> nodPar, Dictionary<string, double[]> nodDmp, double redFct = 1, bool transform = true, bool scaled = true)
        {
            // The yield data is returned as a one-entry dictionary keyed by MaterialTypeName.Name.
            // TransformStress looks up that same key.
            var yld = new Yield(this, "");
            var Yld = new Dictionary<string, Yield>();
            Yld.Add(MaterialTypeName.Name, yld);
            var pnt = (double[])nodPar["X"];
            var red = GetValue("ReducibleStrength");
            // A missing ReducibleStrength counts as reducible. Setting it to No makes redFct 1, so
            // the strength is never reduced.
            var reducible = red == null ? true : (EYesNo)red == EYesNo.Yes;
            if (!reducible) redFct = 1.0;
            var modelType = (EG3ContinuumModel)GetValue("ContinuumModel",null);
            switch (modelType) {
                case EG3ContinuumModel.Plastic:
                case EG3ContinuumModel.ElasticPlastic:
                    var yieldType = this.Par.ContainsKey("ShellYield") ? (EG3ShellYield)GetValue("ShellYield", null) : EG3ShellYield.Johansen;
                    switch (yieldType) {
                        case EG3ShellYield.Johansen:
                        case EG3ShellYield.Mises:
                            // Reads the capacity stored by InitNodeParameters, so that method must
                            // run first for the same nodPar. For example, redFct = 0.8 and mp = 50
                            // give 40 when scaled. When unscaled, the value is also divided by
                            // SclFct["Moment"].
                            yld.Par["mp"] = redFct * (double)nodPar["mp"] / (scaled ? 1 : SclFct["Moment"]);
                            break;
                        case EG3ShellYield.Nielsen:
                            yld.Par["mpx-"] = redFct * (double)nodPar["mpx-"] / (scaled ? 1 : SclFct["Moment"]);
                            yld.Par["mpx+"] = redFct * (double)nodPar["mpx+"] / (scaled ? 1 : SclFct["Moment"]);
                            yld.Par["mpy-"] = redFct * (double)nodPar["mpy-"] / (scaled ? 1 : SclFct["Moment"]);
                            yld.Par["mpy+"] = redFct * (double)nodPar["mpy+"] / (scaled ? 1 : SclFct["Moment"]);
                            break;
                    }
                    // Adds a marker entry named after the criterion (enum ToString, for example
                    // "Johansen"). Transform, Update and Yield test for this name, and its value
                    // is not used.
                    yld.Par[yieldType.ToString()] = 0.0;
                    break;
                case EG3ContinuumModel.Elastic:
                case EG3ContinuumModel.Rigid:
                    // Elastic and Rigid store the model's numeric enum value under its own name.
                    // This marker sends Transform and Yield to their free and rigid branches.
                    yld.Par[modelType.ToString()] = (double)modelType;
                    break;
            }
            return Yld;
        }

        public override void TransformStress(Dictionary<ECone, Cone> K, Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, Dictionary<string, Yield> yld, int dim, bool replace, EDimensionality prbSts, FENode nod, int numSts, ref int rowPls, int option = 0)
        {
            // Options 0 to 2 build the full cone data through Transform, and option 3 rebuilds
            // only the right-hand sides through Update. Any other option does nothing.
            switch (option){
                case 0:
                case 1:
                case 2:
            Transform(K, dim, replace, prbSts, nod, numSts, yld[MaterialTypeName.Name].Par, A, RA, T, RT, ref rowPls);
                    break;
                case 3:
                    Update(K, dim, replace, prbSts, nod, numSts, yld[MaterialTypeName.Name].Par, RA, RT, ref rowPls);
                    break;
            }
        }


        public void Transform(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, int numSts, Dictionary<string, double> yldPar, Dictionary<ECone, Synevan.Numeric.CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, Synevan.Numeric.CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            var tpA = nod.Elt.GetType();
            var hashK = new Dictionary<ECone, int>();
            int str = nod.Str;
            var kkk = hashK.Count == 0;
            var Di = Transforms.D[this];
            foreach (var cone in Di.Keys) Di[cone].Clear();
            var Ri = Transforms.R[this];
            foreach (var cone in Ri.Keys) Ri[cone].Clear();
            var Ii = Transforms.I[this];
            foreach (var cone in Ii.Keys) Ii[cone].Clear();
            var dof = Dof[tpA][EFEDofType.Stress];

            // Rigid and Elastic nodes add free stress rows and get no yield cone.
            if (yldPar.ContainsKey("Rigid") || yldPar.ContainsKey("Elastic"))
            {
                //Nothing to see here: free stress nodes
                Transforms.TransformFree(K, nod.Str, numSts, A, T, ref AnumRow);
            }
            else if (yldPar.ContainsKey("Mises"))
            {
                Transforms.TransformHHM(K, prbDim, replace, prbSts, nod, numSts, yldPar["mp"], A, RA, T, RT, Di, Ri, Ii, ref AnumRow, str, hashK, dof);
            }
            else if (yldPar.ContainsKey("Johansen"))
            {
                // p and q hold one entry per stress dof, but only indices 0 to 2 are set, so at
                // least three stress dofs are needed.
                double[]
                    p = new double[dof.Count],
                    q = new double[dof.Count];

                // Johansen is written as two shifted cones. The first has direction (-√2, -√2, 1)
                // and offset (mp, mp, 0). The second, below, has the opposite normal direction and
                // offset (-mp, -mp, 0). The same mp bounds both signs.
                p[0] = p[1] = -Math.Sqrt(2);
                p[2] = 1;

                q[0] = q[1] = yldPar["mp"];
                q[2] = 0;

                Transforms.TransformShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.ThreeDims, p, q, A, RA, T, RT, Di, Ri, Ii, ref AnumRow, str, hashK, dof);

                // The same p and q arrays are overwritten for the second cone rather than
                // allocated again.
                p[0] = p[1] = Math.Sqrt(2);
                p[2] = 1;
                q[0] = q[1] = -yldPar["mp"];
                q[2] = 0;

                Transforms.TransformShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.ThreeDims, p, q, A, RA, T, RT, Di, Ri, Ii, ref AnumRow, str, hashK, dof);

            }
            else if (yldPar.ContainsKey("Nielsen"))
            {
                double[]
                p = new double[dof.Count],
                q = new double[dof.Count];

                // Nielsen uses the same pair of cones as Johansen, but with separate capacities.
                // The first cone uses the positive capacities mpx+ and mpy+, and the second cone,
                // below, uses the negated negative ones.
                p[0] = -Math.Sqrt(2);
                p[1] = -Math.Sqrt(2);
                p[2] = 1;

                q[0] = yldPar["mpx+"];
                q[1] = yldPar["mpy+"];
                q[2] = 0;

                Transforms.TransformShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.ThreeDims, p, q, A, RA, T, RT, Di, Ri, Ii, ref AnumRow, str, hashK, dof);

                p[0] = Math.Sqrt(2);
                p[1] = Math.Sqrt(2);
                p[2] = 1;

                q[0] = -yldPar["mpx-"];
                q[1] = -yldPar["mpy-"];
                q[2] = 0;

                Transforms.TransformShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.ThreeDims, p, q, A, RA, T, RT, Di, Ri, Ii, ref AnumRow, str, hashK, dof);

            }
        }

        /// <summary>
        /// Repeats Transform's cone choices, but clears only the R lists and passes only the
        /// right-hand sides RA and RT. This lets the yield offsets change while the cone matrices
        /// are kept.
        /// </summary>
        public void Update(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, int numSts, Dictionary<string, double> yldPar, Dictionary<int, double> RA, Dictionary<int, double> RT, ref int AnumRow)
        {
            var tpA = nod.Elt.GetType();
            var hashK = new Dictionary<ECone, int>();
            int str = nod.Str;
            var kkk = hashK.Count == 0;
            var Ri = Transforms.R[this];
            foreach (var cone in Ri.Keys) Ri[cone].Clear();
            var dof = Dof[tpA][EFEDofType.Stress];

            // There is no Rigid or Elastic branch here, so those materials end with Ri cleared and
            // nothing added.
            if (yldPar.ContainsKey("Mises"))
            {
                Transforms.UpdateHHM(K, prbDim, replace, prbSts, nod, numSts, yldPar["mp"], RA, RT, Ri, ref AnumRow, str, hashK, dof);
            }
            else if (yldPar.ContainsKey("Johansen"))
            {
                double[]
                    p = new double[dof.Count],
                    q = new double[dof.Count];

                // The p and q values must match those in Transform for the same criterion, so that
                // the right-hand sides fit the cones built earlier.
                p[0] = p[1] = -Math.Sqrt(2);
                p[2] = 1;

                q[0] = q[1] = yldPar["mp"];
                q[2] = 0;

                Transforms.UpdateShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.ThreeDims, p, q, RA, RT, Ri, ref AnumRow, str, hashK, dof);

                p[0] = p[1] = Math.Sqrt(2);
                p[2] = 1;
                q[0] = q[1] = -yldPar["mp"];
                q[2] = 0;

                Transforms.UpdateShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.ThreeDims, p, q, RA, RT, Ri, ref AnumRow, str, hashK, dof);

            }
            else if (yldPar.ContainsKey("Nielsen"))
            {
                double[]
                p = new double[dof.Count],
                q = new double[dof.Count];

                p[0] = -Math.Sqrt(2);
                p[1] = -Math.Sqrt(2);
                p[2] = 1;

                q[0] = yldPar["mpx+"];
                q[1] = yldPar["mpy+"];
                q[2] = 0;

                Transforms.UpdateShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.ThreeDims, p, q, RA, RT, Ri, ref AnumRow, str, hashK, dof);

                p[0] = Math.Sqrt(2);
                p[1] = Math.Sqrt(2);
                p[2] = 1;

                q[0] = -yldPar["mpx-"];
                q[1] = -yldPar["mpy-"];
                q[2] = 0;

                Transforms.UpdateShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.ThreeDims, p, q, RA, RT, Ri, ref AnumRow, str, hashK, dof);

            }
        }

        public override double Yield(double[] stsVec, EDimensionality prbSts, Yield yld) {
            // Starting from double.MinValue makes each Math.Max return the criterion's own value.
            // If no marker key is present, double.MinValue is returned.
            double yieldValue = double.MinValue;

            if (yld.Par.ContainsKey("Rigid") || yld.Par.ContainsKey("Elastic")) {
                yieldValue = yld.Rigid(stsVec, prbSts);
            } else if (yld.Par.ContainsKey("Mises")) {
                yieldValue = Math.Max(yieldValue, yld.HHM(stsVec, yld.Par["mp"]));
            } else if (yld.Par.ContainsKey("Johansen")) {
                // Johansen receives mp for both capacities, so positive and negative moments are
                // bounded equally.
                yieldValue = Math.Max(yieldValue, yld.Johansen(stsVec, yld.Par["mp"], yld.Par["mp"]));
            } else if (yld.Par.ContainsKey("Nielsen")) {
                // NielsenPlate receives the four directional capacities written by GetYieldPara,
                // in the order x+, x-, y+, y-.
                yieldValue = Math.Max(yieldValue, yld.NielsenPlate(stsVec, yld.Par["mpx+"], yld.Par["mpx-"], yld.Par["mpy+"], yld.Par["mpy-"]));
            }
            return yieldValue;
        }

        /// <summary>
        /// Reports whether the named entry is a MaterialParameter, which is evaluated at a point,
        /// rather than a plain value.
        /// </summary>
        private bool ic(string name) { return Par[name] is MaterialParameter; }
    }
}
