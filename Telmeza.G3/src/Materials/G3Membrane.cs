/*
 * Defines a one-dimensional membrane material for the G3 solver. It checks the user's parameters,
 * turns strengths into node force capacities, and supplies compliance and stress-norm matrices. It
 * also builds or updates the yield cones for the chosen yield criterion. Parameter data sit in the
 * inherited Par dictionary and are read through GetValue, which evaluates point-dependent entries
 * and can undo scaling. A node is handled in order: InitNodeParameters writes area-weighted
 * strengths into nodPar, GetYieldPara copies them into a Yield object tagged with the criterion
 * name, and TransformStress then dispatches on that tag to Transform or Update. In most methods
 * the criterion comes from MembraneYield, then ShellYield, with Limits as the fallback.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Telmeza.Extensions;
using Telmeza.Transform;
using Telmeza.Conic;
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Parameters;
using SolviVia.Model.Enums;
using Telmeza.Fem;
using System.Reflection;
using Telmeza.G3.Common;
using Sp.Agent.Core.Execution;
using EMaterialParameterDependency = Synevan.Data.EMaterialParameterDependency;

namespace Telmeza.G3.Materials
{
    // Semiequilibrium Elements membrane (1D) material
    internal class G3Membrane : G3Material
    {
        #region Public Properties
        /// <summary>
        /// These flags are fixed for every membrane: associated, undrained, linear elastic and
        /// plastic, single yield and non-hardening, whatever the parameter values are.
        /// </summary>
        public override bool Associated { get { return true; } }
        public override EDrainage Drainage { get { return EDrainage.UNDRAINED; } }
        public override bool LinearPlastic { get { return true; } }
        public override bool LinearElastic { get { return true; } }
        public override bool ConstantDilation { get { return true; } }
        public override bool SingleYield { get { return true; } }
        public override bool Hardens { get { return false; } }
        public override bool HasWeight 
        { 
            get 
            {
                // Weight counts only when the entry exists and the largest value in its constant
                // data exceeds 1e-16, so a weight that is zero everywhere reports no weight. The
                // entry must be a MaterialParameter; for another type the as-cast gives null and
                // the Data access throws.
                return (Par.ContainsKey("Weight") 
                    && (Par["Weight"] as MaterialParameter).Data[EMaterialParameterDependency.CONSTANT].MaxValue() > 1e-16); 
            } 
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Builds a membrane from an existing Material by copying its field values through
        /// reflection.
        /// </summary>
        public G3Membrane(Material material)
        {
            // Every instance field that reflection returns for Material, public or not, is copied
            // onto this object, and fields declared only on derived types keep what their
            // initializers give. SetValue requires this object to be a Material subtype.
            FieldInfo[] fieldInfos = typeof(Material).GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            foreach (FieldInfo fi in fieldInfos)
                fi.SetValue(this, fi.GetValue(material));
        }
        #endregion
        #region Public Methods
        // Check if parameters are OK
        public override bool ParametersValid(string stageName, string parName, string categoryName, IEnumerable<G3Domain> domains, IAnalysisProgress progress)
        {
            // valid is combined with &=, which does not short-circuit, so every check runs and
            // reports through progress even after one has failed; with no domains the method
            // returns true.
            bool valid = true;
            // ContinuumModel is cast straight from Par, so it must be present; FE enables the
            // strength checks, EE the stiffness checks, and BOTH enables both.
            EG3ContinuumModel continuumModel = (EG3ContinuumModel)Par["ContinuumModel"];
            bool fests = (continuumModel == EG3ContinuumModel.BOTH || continuumModel == EG3ContinuumModel.FE);
            bool ests = (continuumModel == EG3ContinuumModel.BOTH || continuumModel == EG3ContinuumModel.EE);
            bool skipEstsTest = true;
            // Parameters are checked at each vertex of each domain's bounding box, and the vertex
            // is passed as the evaluation point.
            foreach (G3Domain domain in domains)
            {
                List<double[]> vertices = domain.Box.Vertices;
                double[] firstVertex = vertices.First();
                foreach (double[] vertex in vertices)
                {
                    // Arrays compare by reference here, so the flag is true for the first list
                    // element itself and false for every other vertex, even one with equal
                    // coordinates.
                    bool vertexEqFirst = vertex.Equals(firstVertex);
                    string th = this.MaterialTypeName.Name;
                    if (fests)
                    {
                        // MembraneYield takes precedence over ShellYield and Limits is the
                        // fallback; the enum name is compared as a string so both enums share one
                        // branch chain.
                        string yield = Par.ContainsKey("MembraneYield") ? ((EG3MembraneYield)GetValue("MembraneYield")).ToString() :
                                       Par.ContainsKey("ShellYield") ? ((EG3ShellYield)GetValue("ShellYield")).ToString() : "Limits"; 
                        if (yield == "Mises")
                        {
                            valid &= Par["Sigma0"].ParameterValid("Sigma0", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                        }
                        else if (yield == "Johansen")
                        {
                            valid &= Par["fc"].ParameterValid("fc", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                            valid &= Par["ft"].ParameterValid("ft", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                        }
                        else if (yield == "Nielsen")
                        {
                            valid &= Par["fc"].ParameterValid("fc", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                            valid &= Par["ftx"].ParameterValid("ftx", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                            valid &= Par["fty"].ParameterValid("fty", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                        }
                        else if (yield == "MohrCoulomb")
                        {
                            valid &= Par["k"].ParameterValid("k", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                            valid &= Par["fc"].ParameterValid("fc", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                            valid &= Par["ft"].ParameterValid("ft", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                        }
                        else if (yield == "DruckerPrager")
                        {
                            valid &= Par["k"].ParameterValid("k", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                            valid &= Par["alpha"].ParameterValid("alpha", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                            valid &= Par["fc"].ParameterValid("fc", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                            valid &= Par["ft"].ParameterValid("ft", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                        }
                        else if (yield == "Limits")
                        {
                            // Limits checks the fc and ft entries but passes the labels fYc and
                            // fYt to ParameterValid.
                            valid &= Par["fc"].ParameterValid("fYc", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                            valid &= Par["ft"].ParameterValid("fYt", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                        }
                    }
                    if (ests)
                    {
                        // Stiffness data are required only when the elastic model is in use; FormC
                        // reads E, CrossArea and Nu under the same condition.
                        valid &= Par["E"].ParameterValid("E", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                        valid &= Par["Nu"].ParameterValid("Nu", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                        valid &= Par["MomentInertia"].ParameterValid("MomentInertia", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                    }
                    if (skipEstsTest)
                    {
                        valid &= Par["Weight"].ParameterValid("Weight", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                    }
                    // CrossArea is checked for every model because strength forces are multiplied
                    // by it and compliance is divided by it.
                    valid &= Par["CrossArea"].ParameterValid("CrossArea", Name, stageName, "Material", vertex, vertexEqFirst, progress: progress);
                }
            }
            return valid;
        }
        // Parameter sorting. Returns a dictionary.
        //  Par: dictionary with GUI variables
        //  SclFct: scale factors
        //  run: 0 - all parameters with at least fraction of std
        //       1 - essential parameters, fitting factor 1 if base value is non-zero
        //       2 - non-essential and weight parameters
        //       3 - non-essential parameters
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitParameters(SynevanParameters info, Dictionary<string, double> SclFct, int run)
        {
            // The arguments are packed in the order info, SclFct, run and passed with this object
            // to PermutedExecutionServices2.ExecuteMethod; the method does nothing else.
            object[] args = new object[] { info, SclFct, run };
            PermutedExecutionServices2.ExecuteMethod(this, "aa87b81f3e9542eeb42830ec4fcdf1cd", "PERMUTATION_ID_PLACEHOLDER", args, null, null);
        }
        // Scaling parameters to minimize round off errors/ numerical inaccuracies (if to be implemented)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ScaleParameters(Dictionary<string, double> OldSclFct, Dictionary<string, double> NewSclFct)
        {
            // The old and new scale-factor dictionaries are passed in that order, with this
            // object, to PermutedExecutionServices2.ExecuteMethod.
            object[] args = new object[] { OldSclFct, NewSclFct };
            PermutedExecutionServices2.ExecuteMethod(this, "1e5b08d5a9b64c0892fdab4e8448c99c", "PERMUTATION_ID_PLACEHOLDER", args, null, null);
        }
        // Initialize parameters at a node
        // Input/output: nodPar - dictionary that contains node parameters
        public override void InitNodeParameters(Dictionary<string, object> nodPar, SynevanParameters Info, Dictionary<object, double> Par, List<string> categories, bool scaled=true)
        {
            // The node coordinates under key X are the point at which point-dependent parameters
            // are evaluated; the key must be present.
            double[] crd = (double[])nodPar["X"];
            foreach (string category in categories)
            {
                // Only the Strength category writes anything; other categories are ignored, and a
                // repeated Strength entry recomputes the same values.
                if (category == "Strength")
                {
                    EG3ContinuumModel continuumModel = (EG3ContinuumModel)GetValue("ContinuumModel");
                    if (continuumModel == EG3ContinuumModel.BOTH || continuumModel == EG3ContinuumModel.FE)
                    {
                        // CrossArea turns each strength into a force capacity; for example fc = 30
                        // with CrossArea = 0.2 stores nodPar[fc] = 6, which GetYieldPara later
                        // reads back.
                        double CrossArea = (double)GetValue("CrossArea", crd, scaled);
                        // this.Par is written out because the Par argument hides the material's
                        // own dictionary; the argument is not read in this method.
                        string yield = this.Par.ContainsKey("MembraneYield") ? ((EG3MembraneYield)GetValue("MembraneYield")).ToString() :
                                       this.Par.ContainsKey("ShellYield") ? ((EG3ShellYield)GetValue("ShellYield")).ToString() : "Limits";
                        if (yield == "Mises")
                        {
                            // The Mises capacity is a force: Sigma0 times area. For
                            // example, Sigma0 = 2 and CrossArea = 0.01 give np = 0.02.
                            nodPar["np"] = (double)GetValue("Sigma0", crd, scaled) * CrossArea;
                        }
                        else if (yield == "Johansen" || yield == "Limits")
                        {
                            // Johansen and Limits share the same two keys, fc and ft.
                            nodPar["fc"] = (double)GetValue("fc", crd, scaled) * CrossArea;
                            nodPar["ft"] = (double)GetValue("ft", crd, scaled) * CrossArea;
                        }
                        else if (yield == "Nielsen")
                        {
                            nodPar["fc"] = (double)GetValue("fc", crd, scaled) * CrossArea;
                            nodPar["ftx"] = (double)GetValue("ftx", crd, scaled) * CrossArea;
                            nodPar["fty"] = (double)GetValue("fty", crd, scaled) * CrossArea;
                        }
                        else if (yield == "MohrCoulomb")
                        {
                            // GetYieldPara does not read these Mohr-Coulomb and Drucker-Prager
                            // entries back; it takes k, fc, ft and alpha from GetValue directly.
                            nodPar["k"] = (double)GetValue("k", crd, scaled) * CrossArea;
                            nodPar["fc"] = (double)GetValue("fc", crd, scaled) * CrossArea;
                            nodPar["ft"] = (double)GetValue("ft", crd, scaled) * CrossArea;
                        }
                        else if (yield == "DruckerPrager")
                        {
                            nodPar["k"] = (double)GetValue("k", crd, scaled) * CrossArea;
                            // Alpha is stored without the area factor under the Greek key α, the
                            // same key Transform and Update read from the yield parameters.
                            nodPar["α"] = (double)GetValue("alpha", crd, scaled);
                            nodPar["fc"] = (double)GetValue("fc", crd, scaled) * CrossArea;
                            nodPar["ft"] = (double)GetValue("ft", crd, scaled) * CrossArea;
                        }
                    }
                }
            }
        }
        // If parameter has been defined returns its value;
        // if not defined returns null (no assert error)
        // Note. Stiffness parameters (e.g. E)
        //       Weight parameters (e.g. Weight)
        //       Geometric parameters (e.g. CrossArea)
        // Scaling is done for stiffness and weight parameters
        public override object GetValue(string parName, double[] point = null, bool scaled = true)
        {
            object parObject;
            // TryGetValue leaves parObject null for a missing key, so an undefined parameter
            // returns null instead of throwing; a stored null behaves the same way.
            Par.TryGetValue(parName, out parObject);
            if (parObject != null)
            {
                // Enumeration-style settings are returned as stored, without scaling or point
                // evaluation, and callers cast them to their enum.
                if(parName == "WeightType" || parName == "Permeable" || parName == "ReducibleStrength" || parName == "MembraneYield" || parName == "ShellYield" || parName == "ContinuumModel")
                {
                    return Par[parName];
                }
                else
                {
                    // recFct is the reciprocal of the matching scale factor: weight for Weight,
                    // stress for E and the strengths, and length for CrossArea. Any other name,
                    // such as k, alpha or Nu, keeps 1.
                    double recFct = 1.0;
                    switch (parName)
                    {
                        case "Weight": recFct = 1.0 / Tables.SclFct["Weight"]; break;
                        case "E": case "fc": case "ft": case "ftx": case "fty": case "Sigma0": recFct = 1.0 / Tables.SclFct["Stress"]; break;
                        case "CrossArea": recFct = 1.0 / Tables.SclFct["Length"]; break;
                    }

                    double value = Double.NaN;

                    // A MaterialParameter is evaluated at point, which may be null, and a plain
                    // double is used as it is; any other stored type leaves value NaN and ends in
                    // the exception below.
                    if (parObject is MaterialParameter )
                    {
                        value = (Par[parName] as MaterialParameter).GetValue(point);
                    }
                    else if (parObject is double)
                    {
                        value = (double)Par[parName];
                    }

                    if (double.IsNaN(value))
                        throw new Exception("Material: " + Name + ", Parameter: " + parName + " - point (" + string.Join(", ", point) + ") is outside the allowable parameter range");
                        
                    // Stored values count as already scaled; with scaled false the value is
                    // multiplied by recFct, so fc = 30 with a stress factor of 1000 returns 0.03.
                    return scaled ? value : value * recFct;
                }
            }
            return null;
        }
        // Returns transformation matrix; only one type is allowed
        public override double[,] StressTransform()
        {
            // Material rotation
            object theta = GetValue("Theta");
            // T is built once and then reused by later calls. If Theta is undefined nothing is
            // built, and whatever T holds, possibly null, is returned.
            if (T == null && theta != null)
            {
                // If material has rotation
                T = new double[3, 3];

                // Make transformation matrices
                double thetaRad = (double)theta * Math.PI / 180.0;
                // Theta is in degrees and T acts on (sxx, syy, sxy). For Theta = 90, cos is about
                // 0 and sin is 1, so T swaps the two normal components and T[2,2] = -1 flips the
                // sign of the third.
                double cos = Math.Cos(thetaRad);
                double sin = Math.Sin(thetaRad);
                double cc = cos * cos;
                double ss = sin * sin;
                double cs = cos * sin;
                // Rotate material
                T[0, 0] = cc; T[0, 1] = ss; T[0, 2] = -2.0 * cs;
                T[1, 0] = ss; T[1, 1] = cc; T[1, 2] = 2.0 * cs;
                T[2, 0] = cs; T[2, 1] = -cs; T[2, 2] = cc - ss;
            }
            return T;
        }
        // Returns the stress norm; only one type is allowed
        public override double[,] StressNorm(double[] point, bool scaled = true)
        {
            // Q is created on first use and kept for later calls.
            if (Q == null)
                Q = new double[,] { { 1.0, -0.5, 0.0 }, { -0.5, 1.0, 0.0 }, { 0.0, 0.0, 3.0 } };
            double mem = Double.NaN;
            double[,] normQ = new double[3, 3];
            EG3ContinuumModel continuumModel = (EG3ContinuumModel)GetValue("ContinuumModel");
            switch (continuumModel)
            {
                case EG3ContinuumModel.BOTH: case EG3ContinuumModel.FE:
                    // Only ShellYield is read here, not MembraneYield, and only the Limits
                    // criterion sets mem.
                    EG3ShellYield yield = Par.ContainsKey("ShellYield") ? (EG3ShellYield)GetValue("ShellYield") : EG3ShellYield.Limits;
                    switch (yield)
                    {
                        case EG3ShellYield.Limits:
                            // CrossArea is read unscaled, and the 1e-8 floor keeps a zero area
                            // from dividing by zero; CrossArea = 0.5 gives mem = 2, so Q is
                            // multiplied by 4.
                            double CrossArea = (double)GetValue("CrossArea", point, false);
                            mem = 1.0 / Math.Max(1e-8, CrossArea);
                            break;
                    }
                    break;
            }

            // Calculate the norm
            return Dense.Multiply(Q, mem * mem, ref normQ);
        }
        // Returns the material weight including fixity factor
        public override double GetWeight(double[] pntCrd, double gravity = 9.8, double S = 0.0)
        {
            // Weight per unit cross area times gravity: Weight = 2, CrossArea = 0.5 and the
            // default gravity of 9.8 give 39.2. Both are read scaled at pntCrd, and S is not used.
            double CrossArea = (double)GetValue("CrossArea", pntCrd);
            double Weight = (double)GetValue("Weight", pntCrd);
            return gravity * Weight / CrossArea;
        }
        // Forms a constitutive sub-matrix for element stiffness matrix
        public override double[,] FormC(int dim, G3FENode nod, G3FElement elt, Dictionary<object, double> Par, Dictionary<string, double[]> Var, double[] pntCrd, Dictionary<string, double[]> nodDmp, double[,] C, bool invert = false)
        {
            int sts = (nod != null) ? nod.Str : 0;
            // These defaults apply when the elastic model is off (FE or EFFL): E = 1e12 and A = 1
            // give a compliance of 1e-12, and nu = 0 keeps the off-diagonal terms zero.
            double E = 1.0E12, A = 1.0, nu = 0.0;
            EG3ContinuumModel continuumModel = (EG3ContinuumModel)GetValue("ContinuumModel");
            // cols is the number of displacement dofs of the element's factory; diagonal entries
            // from dim up to cols-1 receive GInv.
            Type eltT = elt.GetType(); Dictionary<EFEDof, int> dof = elt.Factory.Dof[EFEDofType.DISPLACEMENT]; int cols = dof.Count;
            // Declare constants
            double EInv = 1e-16, AEInv = 1e-16, GInv = 1e-16;
            switch (continuumModel)
            {
                case EG3ContinuumModel.BOTH: case EG3ContinuumModel.EE:
                    // E, CrossArea and Nu are read scaled at pntCrd only when the elastic model is
                    // active.
                    E = (double)GetValue("E", pntCrd);
                    A = (double)GetValue("CrossArea", pntCrd);
                    nu = (double)GetValue("Nu", pntCrd);
                    break;
            }
            if (E >= 1e-32)
            {
                // C holds compliance, not stiffness: EInv = 1/(E*A), the off-diagonal entries are
                // -nu*EInv, and the remaining diagonal entries are 2(1+nu)*EInv. For E = 200, A =
                // 0.5 and nu = 0.25 this gives EInv = 0.01, AEInv = -0.0025 and GInv = 0.025.
                EInv = 1.0 / E / A;
                AEInv = -nu * EInv;
                GInv = 2.0 * (1.0 + nu) * EInv;
                // Form symmetric matrix
                for (int i = 0; i < dim; i++)
                {
                    C[i, i] = EInv; for (int j = i + 1; j < dim; j++) { C[i, j] = AEInv; C[j, i] = AEInv; }
                }
                // Write rotations
                for (int i = dim; i < cols; i++) C[i, i] = GInv;
            }
            // |C| keeps a running maximum of the diagonal compliance across calls and must already
            // exist in Par; C is filled in place and also returned.
            Par["|C|"] = Math.Max(Par["|C|"], Math.Max(EInv, GInv));
            return C;
        }

        // Sets transformation matrices for all elements (elements may share TMs so this has to be done only once)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetTransformMatrices()
        {
            // Set transform matrices
            object[] args = new object[0];
            // This object is passed to PermutedExecutionServices2.ExecuteMethod with an empty
            // argument array; the method does nothing else.
            PermutedExecutionServices2.ExecuteMethod(this, "04c4db9ce5114e07be796ecf8350f86a", "PERMUTATION_ID_PLACEHOLDER", args, null, null);
        }
        // Updates initial PlasticParameters if required 
        public override Dictionary<string, Yield> GetYieldPara(FENode nod, IAnalysisProgress progress, SynevanParameters Info, Dictionary<object, double> Par, Dictionary<EFEDof, int> dofSts, EDimensionality prbSts, Dictionary<string, double> SclFct, Dictionary<string, object> nodPar, Dictionary<string, double[]> nodDmp, double redFct = 1.0, bool transform = true, bool scaled = true)
        {
            // The single Yield object is keyed by the material type name, the same key
            // TransformStress uses to find its parameters.
            Yield yld = new Yield(this);
            Dictionary<string, Yield> dict = new Dictionary<string, Yield> { { MaterialTypeName.Name, yld } };

            // Get data from the node
            double[] pntCrd = (double[])nodPar["X"];

            object reducible = GetValue("ReducibleStrength");
            // ReducibleStrength counts as reducible when undefined; when it is set to NO, redFct
            // is forced to 1 so this material's strength is never reduced.
            bool red = (reducible != null) ? (EYesNo)reducible == EYesNo.YES : true; if (!red) redFct = 1.0;
            EG3ContinuumModel continuumModel = (EG3ContinuumModel)GetValue("ContinuumModel");

            switch (continuumModel)
            {
                case EG3ContinuumModel.BOTH: case EG3ContinuumModel.FE:
                    string yield = this.Par.ContainsKey("MembraneYield") ? ((EG3MembraneYield)GetValue("MembraneYield")).ToString() :
                                   this.Par.ContainsKey("ShellYield") ? ((EG3ShellYield)GetValue("ShellYield")).ToString() : "Limits";
                    switch (yield)
                    {
                        case "Mises":
                            // Mises, Johansen, Limits and Nielsen read the area-weighted forces
                            // from nodPar, so InitNodeParameters with the Strength category must
                            // have run for this node first. For example, redFct = 0.5, nodPar[fc]
                            // = 6 and scaled = false with a force factor of 2 give 1.5.
                            yld.Par["np"] = redFct * (double)nodPar["np"] / (scaled ? 1.0 : SclFct["Force"]);
                            break;
                        case "Johansen": case "Limits":
                            yld.Par["fc"] = redFct * (double)nodPar["fc"] / (scaled ? 1.0 : SclFct["Force"]);
                            yld.Par["ft"] = redFct * (double)nodPar["ft"] / (scaled ? 1.0 : SclFct["Force"]);
                            break;
                        case "Nielsen":
                            yld.Par["fc"] = redFct * (double)nodPar["fc"] / (scaled ? 1.0 : SclFct["Force"]);
                            yld.Par["ftx"] = redFct * (double)nodPar["ftx"] / (scaled ? 1.0 : SclFct["Force"]);
                            yld.Par["fty"] = redFct * (double)nodPar["fty"] / (scaled ? 1.0 : SclFct["Force"]);
                            break;
                        case "MohrCoulomb":
                            // Mohr-Coulomb and Drucker-Prager take their values from GetValue at
                            // the node point, without redFct or the area factor.
                            yld.Par["k"] = (double)GetValue("k", pntCrd, scaled);
                            yld.Par["fc"] = (double)GetValue("fc", pntCrd, scaled);
                            yld.Par["ft"] = (double)GetValue("ft", pntCrd, scaled);
                            break;
                        case "DruckerPrager":
                            yld.Par["k"] = (double)GetValue("k", pntCrd, scaled);
                            yld.Par["α"] = (double)GetValue("alpha", pntCrd, scaled);
                            yld.Par["fc"] = (double)GetValue("fc", pntCrd, scaled);
                            yld.Par["ft"] = (double)GetValue("ft", pntCrd, scaled);
                            break;
                    }
                    // The criterion name is stored as a marker key with value 0; Transform, Update
                    // and Yield choose their branch by testing for this key.
                    yld.Par[yield] = 0.0;
                    break;
                case EG3ContinuumModel.EE: case EG3ContinuumModel.EFFL:
                    // Elastic-only models store a key named after the model, holding the enum's
                    // numeric value; none of the yield branches in Transform, Update or Yield test
                    // for these keys.
                    yld.Par[continuumModel.ToString()] = (double)continuumModel;
                    break;
            }

            return dict;
        }
        // Apply counster stress on a vertex taking transformations into account (if exist)
        // vec - vector of stresses of all nodes of the material
        // row - row of material
        // num - number of rows in the material
        // sign - -1.0/1.0 for counter stress/ initial stress calculation
        // If counter stress exceeds limits checkPositiveForce checks 
        //    if other node direction maintains positive
        public override void TransformStress(Dictionary<ECone, Cone> K, Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, Dictionary<string, Yield> yld, int dim, bool replace, EDimensionality prbSts, FENode nod, int numSts, ref int rowPls, int option = 0)
        {
            // Options 0 to 2 build the yield cones through Transform, option 3 goes through
            // Update, and any other option does nothing. yld must hold an entry under the material
            // type name, as GetYieldPara creates.
            switch (option)
            {
                case 0:
                case 1:
                case 2:
                    // Form plasticities
                    this.Transform(K, dim, replace, prbSts, nod, numSts, yld[MaterialTypeName.Name].Par, A, RA, T, RT, ref rowPls); break;
                case 3:
                    this.Update(K, dim, replace, prbSts, nod, numSts, yld[MaterialTypeName.Name].Par, RA, RT, ref rowPls);
                    break;
            }
        }
        // Method to transform line stress into point stresses
        public void Transform(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, int numSts, Dictionary<string, double> yldPar, Dictionary<ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            Type eltT = nod.Elt.GetType();
            Dictionary<ECone, int> coneSize = new Dictionary<ECone, int>();
            // Rows for this node start at nod.Str. AnumRow is passed by ref to each Transforms
            // call, so every call sees the count left by the one before it.
            int row = nod.Str;
            bool forceYield = coneSize.Count == 0;
            Dictionary<ECone, Dictionary<EFEDof, Dictionary<int, double>>> D = Transforms.D[this];
            foreach (ECone key in D.Keys) D[key].Clear();
            Dictionary<ECone, Dictionary<EFEDof, double>> Rs = Transforms.R[this];
            foreach (ECone key in Rs.Keys) Rs[key].Clear();
            Dictionary<ECone, Dictionary<EFEDof, double>> Is = Transforms.I[this];
            foreach (ECone key in Is.Keys) Is[key].Clear();
            // Get dof
            Dictionary<EFEDof, int> dof = Dof[eltT][EFEDofType.DISPLACEMENT];
            // Only the first matching key counts, in the order listed.
            if (yldPar.ContainsKey("Rigid") || yldPar.ContainsKey("Elastic"))
            {
                // Rigid or Elastic yield data give free rows for all numSts stresses from nod.Str,
                // with no cone.
                Transforms.TransformFree(K, nod.Str, numSts, A, T, ref AnumRow);
            }
            else if (yldPar.ContainsKey("Mises"))
            {
                Transforms.TransformHHM(K, prbDim, replace, prbSts, nod, numSts, yldPar["np"], A, RA, T, RT, D, Rs, Is, ref AnumRow, row, coneSize, dof);
            }
            else if (yldPar.ContainsKey("Johansen"))
            {
                double[] Amat = new double[dof.Count], B = new double[dof.Count];
                // Johansen uses two shifted cones: a tensile one with normal (-√2, -√2, 1) shifted
                // by ft in both normal directions, then a compressive one with (√2, √2, 1) shifted
                // by -fc.
                Amat[0] = Amat[1] = -Math.Sqrt(2.0); Amat[2] = 1.0; B[0] = B[1] = yldPar["ft"]; B[2] = 0.0; // Tensile
                Transforms.TransformShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.V, Amat, B, A, RA, T, RT, D, Rs, Is, ref AnumRow, row, coneSize, dof);
                Amat[0] = Amat[1] = Math.Sqrt(2.0); Amat[2] = 1.0; B[0] = B[1] = -yldPar["fc"]; B[2] = 0.0; // Compressive
                Transforms.TransformShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.V, Amat, B, A, RA, T, RT, D, Rs, Is, ref AnumRow, row, coneSize, dof);
            }
            else if (yldPar.ContainsKey("Nielsen"))
            {
                double[] Amat = new double[dof.Count], B = new double[dof.Count];
                // Nielsen differs from Johansen only in the tensile cone, which takes separate
                // shifts ftx and fty for the two normal directions.
                Amat[0] = -Math.Sqrt(2.0); Amat[1] = -Math.Sqrt(2.0); Amat[2] = 1.0; B[0] = yldPar["ftx"]; B[1] = yldPar["fty"]; B[2] = 0.0; // Tensile
                Transforms.TransformShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.V, Amat, B, A, RA, T, RT, D, Rs, Is, ref AnumRow, row, coneSize, dof);
                Amat[0] = Amat[1] = Math.Sqrt(2.0); Amat[2] = 1.0; B[0] = B[1] = -yldPar["fc"]; B[2] = 0.0; // Compressive
                Transforms.TransformShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.V, Amat, B, A, RA, T, RT, D, Rs, Is, ref AnumRow, row, coneSize, dof);
            }
            else if (yldPar.ContainsKey("MohrCoulomb"))
            {
                // Mohr-Coulomb adds three cones: first m = fc/(k+1) and n = (k-1)/(k+1), then fc
                // with n = -1, then ft with n = 1. For fc = 6 and k = 3 the first gives m = 1.5
                // and n = 0.5. Plane dimensionality is passed whatever prbSts is.
                double m = yldPar["fc"] / (yldPar["k"] + 1.0), n = (yldPar["k"] - 1.0) / (yldPar["k"] + 1.0);
                Transforms.TransformConeMCM(K, prbDim, replace, EDimensionality.PLN, nod, m, n, A, RA, T, RT, D, Rs, Is, ref AnumRow, row, coneSize, dof);
                m = yldPar["fc"]; n = -1.0;
                Transforms.TransformConeMCM(K, prbDim, replace, EDimensionality.PLN, nod, m, n, A, RA, T, RT, D, Rs, Is, ref AnumRow, row, coneSize, dof);
                m = yldPar["ft"]; n = 1.0;
                Transforms.TransformConeMCM(K, prbDim, replace, EDimensionality.PLN, nod, m, n, A, RA, T, RT, D, Rs, Is, ref AnumRow, row, coneSize, dof);
            }
            else if (yldPar.ContainsKey("DruckerPrager"))
            {
                double m = yldPar["fc"] / (yldPar["k"] + 1.0), n = (yldPar["k"] - 1.0) / (yldPar["k"] + 1.0);
                Transforms.TransformConeMCM(K, prbDim, replace, EDimensionality.PLN, nod, m, n, A, RA, T, RT, D, Rs, Is, ref AnumRow, row, coneSize, dof);
                // Drucker-Prager swaps the middle cone for TransformConeDPM with m = fc(1-α) and n
                // = α; fc = 6 and α = 0.2 give m = 4.8 and n = 0.2.
                m = yldPar["fc"] * (1 - yldPar["α"]); n = yldPar["α"];
                Transforms.TransformConeDPM(K, prbDim, replace, EDimensionality.PLN, nod, m, n, A, RA, T, RT, D, Rs, Is, ref AnumRow, row, coneSize, dof);
                m = yldPar["ft"]; n = 1.0;
                Transforms.TransformConeMCM(K, prbDim, replace, EDimensionality.PLN, nod, m, n, A, RA, T, RT, D, Rs, Is, ref AnumRow, row, coneSize, dof);
            }
            else if (yldPar.ContainsKey("Limits"))
            {
                // Limits bounds rows nod.Str and nod.Str+1 between -fc and ft and leaves the third
                // row, nod.Str+2, free.
                Transforms.TransformBounds(K, replace, nod, nod.Str,     -yldPar["fc"], yldPar["ft"], A, RA, T, RT, ref AnumRow);
                Transforms.TransformBounds(K, replace, nod, nod.Str + 1, -yldPar["fc"], yldPar["ft"], A, RA, T, RT, ref AnumRow);
                Transforms.TransformFree(K, nod.Str + 2, 1, A, T, ref AnumRow);
            }
        }
        // Method to update line stress opposite to the transoformation
        public void Update(Dictionary<ECone, Cone> K, int prbDim, bool replace, EDimensionality prbSts, FENode nod, int numSts, Dictionary<string, double> yldPar, Dictionary<int, double> RA, Dictionary<int, double> RT, ref int AnumRow)
        {
            Type eltT = nod.Elt.GetType();
            Dictionary<ECone, int> conestsSize = new Dictionary<ECone, int>();
            int row = nod.Str;
            bool forceYield = conestsSize.Count == 0;
            Dictionary<ECone, Dictionary<EFEDof, double>> Rs = Transforms.R[this];
            foreach (ECone key in Rs.Keys) Rs[key].Clear();
            // Add consism constraints for strcutures' nodes
            Dictionary<EFEDof, int> dof = Dof[eltT][EFEDofType.DISPLACEMENT];
            // The branches and the m, n arithmetic mirror Transform, so the update walks the same
            // cones in the same order.
            if (yldPar.ContainsKey("Mises"))
            {
                Transforms.UpdateHHM(K, prbDim, replace, prbSts, nod, numSts, yldPar["np"], RA, RT, Rs, ref AnumRow, row, conestsSize, dof);
            }
            else if (yldPar.ContainsKey("Johansen"))
            {
                double[] Amat = new double[dof.Count], B = new double[dof.Count];
                Amat[0] = Amat[1] = -Math.Sqrt(2.0); Amat[2] = 1.0; B[0] = B[1] = yldPar["ft"]; B[2] = 0.0; // Tensile
                Transforms.UpdateShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.V, Amat, B, RA, RT, Rs, ref AnumRow, row, conestsSize, dof);
                Amat[0] = Amat[1] = Math.Sqrt(2.0); Amat[2] = 1.0; B[0] = B[1] = -yldPar["fc"]; B[2] = 0.0; // Compressive
                Transforms.UpdateShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.V, Amat, B, RA, RT, Rs, ref AnumRow, row, conestsSize, dof);
            }
            else if (yldPar.ContainsKey("Nielsen"))
            {
                double[] Amat = new double[dof.Count], B = new double[dof.Count];
                Amat[0] = -Math.Sqrt(2.0); Amat[1] = -Math.Sqrt(2.0); Amat[2] = 1.0; B[0] = yldPar["ftx"]; B[1] = yldPar["fty"]; B[2] = 0.0; // Combined tensile-tensile
                Transforms.UpdateShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.V, Amat, B, RA, RT, Rs, ref AnumRow, row, conestsSize, dof);
                Amat[0] = Amat[1] = Math.Sqrt(2.0); Amat[2] = 1.0; B[0] = B[1] = -yldPar["fc"]; B[2] = 0.0;   // Compressive
                Transforms.UpdateShiftedCone(K, prbDim, replace, prbSts, nod, numSts, ECone.V, Amat, B, RA, RT, Rs, ref AnumRow, row, conestsSize, dof);
            }
            else if (yldPar.ContainsKey("MohrCoulomb"))
            {
                double m = yldPar["fc"] / (yldPar["k"] + 1.0), n = (yldPar["k"] - 1.0) / (yldPar["k"] + 1.0);
                Transforms.UpdateConeMCM(K, prbDim, replace, EDimensionality.PLN, nod, m, n, RA, RT, Rs, ref AnumRow, row, conestsSize, dof);
                m = yldPar["fc"]; n = -1.0;
                Transforms.UpdateConeMCM(K, prbDim, replace, EDimensionality.PLN, nod, m, n, RA, RT, Rs, ref AnumRow, row, conestsSize, dof);
                m = yldPar["ft"]; n = 1.0;
                Transforms.UpdateConeMCM(K, prbDim, replace, EDimensionality.PLN, nod, m, n, RA, RT, Rs, ref AnumRow, row, conestsSize, dof);
            }
            else if (yldPar.ContainsKey("DruckerPrager"))
            {
                double m = yldPar["fc"] / (yldPar["k"] + 1.0), n = (yldPar["k"] - 1.0) / (yldPar["k"] + 1.0);
                Transforms.UpdateConeMCM(K, prbDim, replace, EDimensionality.PLN, nod, m, n, RA, RT, Rs, ref AnumRow, row, conestsSize, dof);
                m = yldPar["fc"] * (1 - yldPar["α"]); n = yldPar["α"];
                Transforms.UpdateConeDPM(K, prbDim, replace, EDimensionality.PLN, nod, m, n, RA, RT, Rs, ref AnumRow, row, conestsSize, dof);
                m = yldPar["ft"]; n = 1.0;
                Transforms.UpdateConeMCM(K, prbDim, replace, EDimensionality.PLN, nod, m, n, RA, RT, Rs, ref AnumRow, row, conestsSize, dof);
            }
            else if (yldPar.ContainsKey("Limits"))
            {
                // The two UpdateBounds calls match the two bounded rows in Transform; the free
                // third row has no update call.
                Transforms.UpdateBounds(replace, -yldPar["fc"], yldPar["ft"], RA, ref AnumRow);
                Transforms.UpdateBounds(replace, -yldPar["fc"], yldPar["ft"], RA, ref AnumRow);
            }
        }
        // Yield function 
        //   ints - [stress]
        //   elt - element
        public override double Yield(double[] stsVec, EDimensionality prbSts, Yield yld)
        {
            // Only Mises, Johansen and Nielsen have a yield function here, and any other criterion
            // returns NaN; Johansen takes ft before fc.
            if (yld.Par.ContainsKey("Mises"))
            {
                return yld.HHM(stsVec, yld.Par["np"]);
            }
            else if (yld.Par.ContainsKey("Johansen"))
            {
                return yld.Johansen(stsVec, yld.Par["ft"], yld.Par["fc"]);
            }
            else if (yld.Par.ContainsKey("Nielsen"))
            {
                return yld.NielsenMembrane(stsVec, yld.Par["ftx"], yld.Par["fty"], yld.Par["fc"]);
            }
            return Double.NaN;
        }
        #endregion // END: Public methods
        #region Private methods
        /// <summary>
        /// True when the named entry holds a point-dependent MaterialParameter rather than a plain
        /// value; a missing name throws from the indexer.
        /// </summary>
        private bool hw(string name)
        {
            return Par[name] is MaterialParameter;
        }
        #endregion
    }
}
