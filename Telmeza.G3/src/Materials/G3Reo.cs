using Telmeza.Conic;
using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.Transform;
using SolviVia.Model.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Telmeza.Extensions;
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Parameters;
using Sp.Agent.Core.Execution;
using System.Reflection;

namespace Telmeza.G3.Materials
{
    /// <summary>
    /// Reinforcement material.
    /// The strength is given either by a von Mises criterion or by separate compression and tension limits.
    /// </summary>
    class G3Reo : G3Material
    {
        #region flags

        /// <summary>Flag indicating if the material is associated/non associated.</summary>
        public override bool Associated { get { return (true); } }
        /// <summary>Flag indicating if the material is undrained/drained.</summary>
        public override EDrainage Drainage { get { return EDrainage.drained; } }
        /// <summary>Flag marking the material as linear plastic.</summary>
        public override bool LinearPlastic { get { return true; } }
        /// <summary>Flag marking the material as linear elastic.</summary>
        public override bool LinearElastic { get { return true; } }
        /// <summary>Flag indicating constant dilation.</summary>
        public override bool ConstantDilation { get { return true; } }
        /// <summary>Flag indicating a single failure criterion.</summary>
        public override bool SingleYield { get { return true; } }
        /// <summary>Flag indicating if the material hardens.</summary> 
        public override bool Hardens { get { return false; } }
        /// <summary>Flag indicating if the material has weight.</summary>
        public override bool HasWeight
        {
            get
            {
                // Weight counts only when the constant part of the parameter has a maximum above
                // 1e-16, so a zero or tiny weight reports no weight even when the key exists.
                if (Par.ContainsKey("Weight") && (Par["Weight"] as MaterialParameter).Data[EMaterialParameterDependency.constant].MaxValue(null) > 1e-16) return (true);
                else return (false);
            }
        }
        #endregion

        #region constructors
        /// <summary>Creates the reinforcement from a generic material.</summary>
        public G3Reo(Material material)
        {
            // Copies every instance field declared on Material, public or not, from the source
            // object, so this reinforcement shares the source's parameter dictionary and settings
            // rather than building new ones. Fields added only on subclasses of Material are not
            // copied.
            FieldInfo[] fields = typeof(Material).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            foreach (FieldInfo field in fields)
                field.SetValue(this, field.GetValue(material));
        }
        #endregion
        
        #region G3 dependent
        /// <summary>
        /// Checks whether a material has valid parameters
        /// </summary>
        /// <param name="stageName">Name of the calculation stage.</param>
        /// <param name="parName">Name of the parameter whose value is being checked. To check all, this parameter should be undefined</param>
        /// <param name="categoryName">Name of the category to check the parameters. To check all, this parameter should be undefined</param>
        /// <param name="domains">IEnumerable list with the domains to check</param>
        /// <param name="progress">SolviVia progress to communicate issues to the user</param>
        /// <returns>True if the material has valid parameters, false otherwise</returns>
        public override bool ParametersValid(string stageName, string parName, string categoryName, IEnumerable<G3Domain> domains, IAnalysisProgress progress)
        {
            bool status = true;
            EG3ContinuumModel continuumModel = (EG3ContinuumModel)Par["ContinuumModel"];
            // The All model turns on both the elastic checks and the strength checks; Linear only
            // the elastic ones, MohrCoulomb only the strength ones.
            bool isLinear = continuumModel == EG3ContinuumModel.Linear || continuumModel == EG3ContinuumModel.All;
            bool isMohr = continuumModel == EG3ContinuumModel.MohrCoulomb || continuumModel == EG3ContinuumModel.All;
            // Fixed at true, so the weight parameter is always checked and Par must hold a
            // "Weight" entry.
            bool hasWeight = true;

            foreach (G3Domain domain in domains)
            {
                // Every vertex of each domain's bounding box is checked, so a parameter that
                // varies in space is tested at the corners of the region it covers.
                List<double[]> vertices = domain.Box.Vertices;
                double[] ini = vertices.First();
                foreach (double[] vtx in vertices)
                {
                    // Equals on arrays compares references, so only the first vertex object itself
                    // is marked as first, not another vertex with the same coordinates.
                    bool first = vtx.Equals(ini);
                    string matName = this.MaterialTypeName.Name;
                    if (isMohr)
                    {
                        // The yield type is compared by its enum name, so renaming the Mises or
                        // Limits members would silently skip these checks.
                        string yield = ((EG3ReoYield)GetValue("ReoYield")).ToString();
                        if (yield == "Mises")
                        {
                            // The Mises strength is stored as fY but reported under the name f0.
                            status &= Par["fY"].ParameterValid("f0", Name, stageName, "Material", vtx, first, progress);
                        }
                        else if (yield == "Limits")
                        {
                            status &= Par["fYc"].ParameterValid("fYc", Name, stageName, "Material", vtx, first, progress);
                            status &= Par["fYt"].ParameterValid("fYt", Name, stageName, "Material", vtx, first, progress);                            
                        }
                    }
                    if (isLinear)
                    {
                        status &= Par["E"].ParameterValid("E", Name, stageName, "Material", vtx, first, progress);
                        status &= Par["Nu"].ParameterValid("Nu", Name, stageName, "Material", vtx, first, progress);
                        status &= Par["MomentInertia"].ParameterValid("MomentInertia", Name, stageName, "Material", vtx, first, progress);
                    }
                    if (hasWeight)
                    {
                        // Each check ANDs into status, so one failure makes the result false while
                        // later checks still run and report their own issues.
                        status &= Par["Weight"].ParameterValid("Weight", Name, stageName, "Material", vtx, first, progress);
                    }
                    // The cross area is checked for every model, since weight and the stress
                    // transform divide by it.
                    status &= Par["CrossArea"].ParameterValid("CrossArea", Name, stageName, "Material", vtx, first, progress);
                }    
            }
            // An empty domain list skips all checks and returns true.
            return status;
        }



        /// <summary>
        /// Initialize parameters at Gauss-point level from the material parameters.
        /// </summary>
        /// <param name="info">Synevan parameters from Telmeza project.</param>
        /// <param name="SclFct">Scale factors initialized to unit values.</param>
        /// <param name="run"> Run to repeat feasibility analysis.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitParameters(SynevanParameters info, Dictionary<string, double> SclFct, int run)
        {
            PermutedExecutionServices2.ExecuteMethod(this, "597e244363c04ab1977ce83cbe63daab", "YOUR_PERMUTATION_ID", new object[] { info, SclFct, run }, null, null);
        }
        #region Scalling functions and init parameters
        /// <summary>
        /// Scales the parameters of the Gauss-point with the scaling functions specified in the study.
        /// </summary>
        /// <param name="OldSclFct">Old scale factors.</param>
        /// <param name="NewSclFct">New Scale factors.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ScaleParameters(Dictionary<string, double> OldSclFct, Dictionary<string, double> NewSclFct)
        {
            PermutedExecutionServices2.ExecuteMethod(this, "36feecfb039a4461918af63779c4ec08", "YOUR_PERMUTATION_ID", new object[] { OldSclFct, NewSclFct }, null, null);
        }
        #endregion
        #endregion

        #region FEM
        #region FEM derivatives
        /// <summary>
        /// Initializes node parameters.
        /// </summary>
        /// <param name="Info">Synevan parameters from Telmeza project.</param>
        /// <param name="Par">Gauss-point's inherited parameters</param>
        /// <param name="nodPar">Node's parameters</param>
        /// <param name="categories">List of parameter's categories to calculate</param>
        /// <param name="scaled">
        /// <list type="buttet">
        /// <item><c>true</c> Parameters are not scaled.</item>
        /// <item><c>false</c> Parameters are scaled.</item>
        /// </list> 
        /// </param>
        public override void InitNodeParameters(Dictionary<String, Object> nodPar, SynevanParameters Info, Dictionary<Object, double> Par,
                                                                List<String> categories, bool scaled = true)
        {
            double[] nodalX = (double[])nodPar["X"];

            foreach (String category in categories)
            {
                switch (category)
                {
                    case "Strength":
                        {
                            switch ((EG3ContinuumModel)GetValue("ContinuumModel"))
                            {
                                case EG3ContinuumModel.MohrCoulomb:
                                case EG3ContinuumModel.All:
                                    
                                    // Ar is read but not used below.
                                    double Ar = (double)GetValue("CrossArea", nodalX, scaled);
                                    // Both yield strings must match the ones tested in
                                    // GetYieldPara, which reads σ0, or σ0c and σ0t, from nodPar.
                                    switch (((EG3ReoYield)GetValue("ReoYield")).ToString())
                                    {
                                        case "Mises":
                                            // Stores the real or scaled strength at the node
                                            // position according to the scaled flag; GetYieldPara
                                            // later applies its own stress division for unscaled
                                            // output.
                                            nodPar["σ0"] = (double)GetValue("fY", nodalX, scaled);
                                            break;
                                        case "Limits":
                                            nodPar["σ0c"] = (double)GetValue("fYc", nodalX, scaled);
                                            nodPar["σ0t"] = (double)GetValue("fYt", nodalX, scaled);
                                            break;
                                    }
                                    break;
                            }
                            break;
                        }
                }       
            }
        }
        /// <summary>
        /// Gets usual material parameters given a category.
        /// </summary>
        /// <param name="parName">Parameter name.</param>
        /// <param name="point">Point to interpolate the function. Globalx Globaly or Locallambda / If NULL, then the constant value is calculated.</param>
        /// <param name="scaled">
        /// <list type="buttet">
        /// <item><c>true</c> Parameters are not scaled.</item>
        /// <item><c>false</c> Parameters are scaled.</item>
        /// </list> 
        /// </param>
        public override object GetValue(String parName, double[] point = null, bool scaled = true)
        {            
            object value;
            // A missing key leaves value null, so the method returns null instead of throwing;
            // callers that cast the result to double will then fail.
            Par.TryGetValue(parName, out value);
            if (value != null)
            {
                switch (parName)
                {
                    case "WeightType":
                    case "Permeable":
                    case "ReducibleStrength":
                    case "ReoYield":
                    case "ContinuumModel":
                        // Enum and flag parameters are returned as stored, with no scaling and no
                        // point lookup.
                        return Par[parName];
                    default:
                        {
                            // Parameters not listed below keep a factor of 1, so they come back
                            // the same whether scaled or not.
                            double ScaledFactor = 1, value2 = double.NaN; ;

                            switch (parName)
                            {
                                case "Weight":
                                    {
                                        // A scaled value is the real value divided by the matching
                                        // scale factor; with a stress factor of 1000, an E of 2e8
                                        // returns 2e5.
                                        ScaledFactor = 1.0 / Extensions.Tables.SclFct["Weight"];
                                        break;
                                    }
                                case "E":
                                case "Sigma0":
                                case "fYc":
                                case "fYt":
                                case "fY":
                                    {
                                        ScaledFactor = 1.0 / Extensions.Tables.SclFct["Stress"];
                                        break;
                                    }
                                case "CrossArea":
                                    {
                                        ScaledFactor = 1.0 / Extensions.Tables.SclFct["Length"];
                                        break;
                                    }
                            }

                            // Get parameter value
                            if (value is MaterialParameter) { value2 = (Par[parName] as MaterialParameter).GetValue(point, true); }
                            else if (value is double) { value2 = (double)Par[parName]; }
                            // NaN here means the point lies outside the range where the parameter
                            // is defined, or the stored value is neither a MaterialParameter nor a
                            // double. string.Join will throw when point is null.
                            if (double.IsNaN(value2)) throw new Exception("Material: " + Name + ", Parameter: " + parName + " - point (" + string.Join(", ", point) + ") is outside the allowable parameter range");

                            // Return value
                            if (scaled) return value2;                                // real value
                            else return value2 * ScaledFactor;                        // scaled value

                        }
                }
            }
            else
                return null;
        }
        /// <summary>
        /// Creates a stress transformation matrix based on orientation theta. Specific  (1/cross section)
        /// </summary>
        /// <returns>3x3 Stress transformation matrix</returns>
        public override double[,] StressTransform()
        {
            // The matrix is built once and cached in T; later changes to Theta, Asx, Asy or
            // CrossArea are not picked up.
            if (T == null)
            {
                T = new double[3, 3];

                // Theta is given in degrees and changed to radians here.
                double theta = (double)this.GetValue("Theta") * (Math.PI/180);

                double Asx    = (double)this.GetValue("Asx");
                double Asy    = (double)this.GetValue("Asy");
                double Ar     = (double)this.GetValue("CrossArea");

                // cos² and sin² share the bar's direction between the two axes; at 30 degrees stx
                // is 0.75 and sty is 0.25.
                double stx    = Math.Pow(Math.Cos(theta), 2);
                double sty    = Math.Pow(Math.Sin(theta), 2);

                // Each term is scaled by the ratio of a steel area to the bar's cross area, so
                // CrossArea must not be zero. Only the top-left 2x2 block is set; the third row
                // and column stay zero.
                T[0, 0] = stx*Asx/Ar; T[0, 1] = sty*Asy/Ar;
                T[1, 0] = sty*Asx/Ar; T[1, 1] = stx*Asy/Ar;
            }
            return (T);
        }
        /// <summary>
        /// Gets weight of the material.
        /// </summary>
        /// <param name="pntCrd">Material point coordinated. Can be used to obtain material parameters inside the method.</param>
        /// <param name="gravity">Gravity to transform densities in forces.</param>
        /// <param name="S">Scale factor for length.</param>
        /// <returns>Weight in force per unit volume.</returns>
        public override double GetWeight(double[] pntCrd, double gravity = 9.8, double S = 0)
        {
            double area                 = (double)GetValue("CrossArea", pntCrd);
            double weight               = (double)GetValue("Weight", pntCrd);
            // Dividing by the cross area makes the stored weight act per unit of section; for
            // example, gravity 9.8, weight 78.5 and area 0.01 give 76930. S is not used.
            return ( gravity * weight / area );
        }        
        /// <summary>
        /// Forms the constitutive matrix of the material.
        /// </summary>
        /// <param name="dim">Problem dimensionality.</param>
        /// <param name="nod">FENode</param>
        /// <param name="elt">Element.</param>
        /// <param name="Par">Material parameters</param>
        /// <param name="Var">Variables defined at the element integration-points.</param>
        /// <param name="pntCrd">Material point coordinates. Can be used to obtain material parameters inside the method.</param>
        /// <param name="nodDmp">Nodal values obtained from dumped variables.</param>
        /// <param name="C">Constitutive material array.</param>
        /// <param name="invert">
        /// False: Obtains the constitutive matrix
        /// True: Obtains the compliant matrix.
        /// </param>
        /// <returns>Constitutive matrix.</returns>
        public override double[,] FormC(int dim, G3FENode nod, G3FElement elt, Dictionary<Object, double> Par, Dictionary<string, double[]> Var,
                double[] pntCrd, Dictionary<string, double[]> nodDmp, double[,] C, bool invert = false)
        {
            G3FENode baseNode = nod; // multinode element. The base node is the first one defined in the multinode element.
            int Str = baseNode != null ? baseNode.Str : 0;

            // Elastic variables, rigid unless a linear model gives them
            double E = 1e+12;
            double k = 1.0;
            double Nud = 0.0;

            EG3ContinuumModel continuumModel = (EG3ContinuumModel)GetValue("ContinuumModel");
            Type eletype                = elt.GetType();
            Dictionary<EFEDof, int> gdofs = elt.Factory.Dof[EFEDofType.isoMech];
            int gl_ndofs                = gdofs.Count;

            // The 1e-16 defaults keep |C| above zero when E falls below 1e-32 and no compliance is
            // formed.
            double Cnn = 1e-16, Cns = 1e-16, Css = 1e-16;               // Compliance terms
            
            switch (continuumModel)
            {
                case EG3ContinuumModel.Linear:
                case EG3ContinuumModel.All:
                    E                   = (double)GetValue("E", pntCrd);
                    Nud                 = (double)GetValue("Nu", pntCrd);
                    break;
            }

            // Form elasticity compliant matrix
            if (E >= 1e-32) 
            {
                // These are the isotropic compliance terms; for E = 2e5 and Nu = 0.3 they are
                // 5e-6, -1.5e-6 and 1.3e-5.
                Cnn                     = 1.0 / E;
                Cns                     = -Nud * Cnn;
                Css                     = 2.0 * (1.0 + Nud) * Cnn;

                // The first dim rows are normal stresses with Poisson coupling between them; the
                // rows from dim up to the dof count are shear stresses.
                for (int i = 0; i < dim; i++)
                {
                    C[i, i] = Cnn;
                    for (int j = i + 1; j < dim; j++)
                    {
                        C[i, j] = Cns;
                        C[j, i] = Cns;
                    }
                }

                // C must have at least gl_ndofs rows and columns, or this indexing will fail.
                for (int i = dim; i < gl_ndofs; i++)
                    C[i, i] = Css;
            }

            // |C| keeps the largest compliance seen so far across calls, so Par must already hold
            // that key.
            Par["|C|"] = Math.Max(Par["|C|"], Math.Max(Cnn, Css));
            return C;
        }          
        /// <summary>
        /// Set material transformation matrices.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetTransformMatrices()
        {
            PermutedExecutionServices2.ExecuteMethod(this, "d24e90b1ab494197b46f058e671b0a02", "YOUR_PERMUTATION_ID", new object[0], null, null);
        }
        #endregion

        #region yield
        /// <summary>
        /// Materials yield object.
        /// </summary>
        /// <param name="nod">Node of the element. Needed to exclude faces from the yield object.</param>
        /// <param name="progress">Synevan's progress in Telmeza.</param>
        /// <param name="Info">Parameter class with model info: Gauss points per element, Variables per integration point, etc.</param>
        /// <param name="Par">Parameters of the model at Gauss points: number of variables per node, dimensionality, check data, dumping info, etc.</param>
        /// <param name="dofSts">DofSts.</param>
        /// <param name="prbSts">Problem dimensionality.</param>
        /// <param name="SclFct">Scale factors initialized to unit values.</param>
        /// <param name="nodPar">Node's parameters.</param>
        /// <param name="nodDmp">Values at node from dumped variables.</param>
        /// <param name="redFct">Reduction factor for parameters in case stress reduction is activated.</param>
        /// <param name="transform">
        /// <list type="buttet">
        /// <item><c>true</c> Transforms into lambda yield model.</item>
        /// <item><c>false</c> Does not transform the yield object.</item>
        /// </list> 
        /// </param>
        /// <param name="scaled">
        /// <list type="buttet">
        /// <item><c>true</c> Parameters are not scaled.</item>
        /// <item><c>false</c> Parameters are scaled.</item>
        /// </list> 
        /// </param>
        public override Dictionary<string, Yield> GetYieldPara(FENode nod, IAnalysisProgress progress, SynevanParameters Info,
                                                               Dictionary<Object, double> Par, Dictionary<EFEDof, int> dofSts, EDimensionality prbSts, 
                                                               Dictionary<string, double> SclFct, Dictionary<String, Object> nodPar, Dictionary<String, double[]> nodDmp,
                                                               double redFct = 1, bool transform = true, bool scaled = true)
        {
            Yield yld = new Yield(this, "");
            Dictionary<String, Yield> yldList = new Dictionary<string, Yield>() { { MaterialTypeName.Name, yld } };
            double[] nodalX = (double[])nodPar["X"];

            object RedStrength = GetValue("ReducibleStrength");
            // When the ReducibleStrength parameter is missing, strength is reduced by default.
            bool reduceStrength = RedStrength != null ? (EYesNo)RedStrength == EYesNo.YES : true;            
            // With reduction off, the caller's redFct is ignored so the strength stays at full
            // value.
            if (!reduceStrength) redFct = 1;
            

            EG3ContinuumModel continuumModel = (EG3ContinuumModel)GetValue("ContinuumModel");
            switch (continuumModel)
            {
                case EG3ContinuumModel.MohrCoulomb:
                case EG3ContinuumModel.All:

                    string yield = ((EG3ReoYield)GetValue("ReoYield")).ToString();
                    switch (yield)
                    {
                        case "Mises":
                            // With scaled false, the nodal strength is divided again by the stress
                            // scale factor to give the scaled value.
                            yld.Par["σ0"] = redFct * (double)nodPar["σ0"] / (scaled ? 1 : SclFct["Stress"]);
                            break;
                        case "Limits":
                            yld.Par["σ0c"] = redFct * (double)nodPar["σ0c"] / (scaled ? 1 : SclFct["Stress"]);
                            yld.Par["σ0t"] = redFct * (double)nodPar["σ0t"] / (scaled ? 1 : SclFct["Stress"]);
                            break;
                    }
                    // The yield name is added as a key with value 0; Transform, Update and Yield
                    // pick their branch by looking up this key.
                    yld.Par[yield] = 0;

                    break;
                case EG3ContinuumModel.Linear:
                case EG3ContinuumModel.Duncan:
                    // For Linear and Duncan the model name becomes the key. Transform only acts on
                    // Rigid, Elastic, Mises or Limits, so these keys add no constraint there.
                    yld.Par[continuumModel.ToString()] = (int)continuumModel;
                    break;
            }

            return yldList;
        }
        #endregion
        #endregion

        #region transformations
        /// <summary>
        /// Transforms from globals to conic stresses.
        /// </summary>
        /// <param name="K">5 cones</param>
        /// <param name="A">Domains to calculate the reactions of the cones.</param>
        /// <param name="RA">Reaction of the cone domain. Used to check boundaries independence.</param>
        /// <param name="T">Discarded domains extended by the reserved capacity of each cone.</param>
        /// <param name="RT">Reaction of the cone discarded domain. Used to check boundaries independence.</param>
        /// <param name="yld">Yield object with the material parameters and the FENode.</param>
        /// <param name="dim">Problem dimensionality.</param>
        /// <param name="replace">Replaced rows.</param>
        /// <param name="prbSts">State of the problem:
        ///  <list type="bullet">
        ///    <listheader>
        ///      <term>Flag</term>
        ///      <description>State</description>
        ///    </listheader>
        ///    <item>
        ///      <term>0</term>
        ///      <description>PlaneStrain</description>
        ///    </item>
        ///    <item>
        ///      <term>1</term>
        ///      <description>PlaneStress</description>
        ///    </item>
        ///    <item>
        ///      <term>2</term>
        ///      <description>Axisimmetric</description>
        ///    </item>
        ///    <item>
        ///      <term>3</term>
        ///      <description>Threedimensional</description>
        ///    </item>
        ///  </list>
        /// </param>
        /// <param name="AnumRow">Number of rows in A matrix.</param>
        /// <param name="option">Option
        /// <list type = "buttet">
        /// <item>
        /// <term>0</term>
        /// Ressampling 
        /// </item>
        /// <item>
        /// <term>1</term>
        /// Check
        /// </item>
        /// <item>
        /// <term>2</term>
        /// Line search
        /// </item>
        /// </list>
        /// </param>
        public override void TransformStress(Dictionary<ECone, Cone> K, Dictionary<ECone, CoordList> A, 
                                             Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, 
                                             Dictionary<int, double> RT, Dictionary<String, Yield> yld,
                                             int dim, bool replace, EDimensionality prbSts, FENode nod,
                                             int numSts, ref int rowPls, int option = 0)
        {
            // Options 0 to 2 build the constraints from scratch; option 3 only updates the
            // reactions of ones built earlier. Any other option does nothing.
            switch (option)
            {
                case 0:
                case 1:
                case 2:
                    //Transformation of all variables
                    Transform(K, dim, replace, prbSts, nod, numSts, 
                              yld[MaterialTypeName.Name].Par, A, RA, T, RT, ref rowPls);
                    break;
                case 3: // update domain   
                    //Transformation of all variables
                    Update   (K, dim, replace, prbSts, nod, numSts, 
                              yld[MaterialTypeName.Name].Par, RA, RT, ref rowPls);
                    break;
            }
        }
        /// <summary>
        /// Performs stress transformation from global coordinates to conic parameters.
        /// </summary>
        /// <param name="K">Five conic sets.</param>
        /// <param name="prbDim">Problem dimensionality.</param>
        /// <param name="replace">If true, layers that are included are deleted.</param>
        /// <param name="prbSts">Problem state:
        ///  <list type="bullet">
        ///    <listheader>
        ///      <term>Flag</term>
        ///      <description>State</description>
        ///    </listheader>
        ///    <item>
        ///      <term>0</term>
        ///      <description>PlaneStrain</description>
        ///    </item>
        ///    <item>
        ///      <term>1</term>
        ///      <description>PlaneStress</description>
        ///    </item>
        ///    <item>
        ///      <term>2</term>
        ///      <description>Axisimmetric</description>
        ///    </item>
        ///    <item>
        ///      <term>3</term>
        ///      <description>Threedimensional</description>
        ///    </item>
        ///  </list>
        /// </param>
        /// <param name="nod">FENode</param>
        /// <param name="numSts">Number of stresses.</param>
        /// <param name="yldPar">Yield parameters to consider.</param>
        /// <param name="A">Accumulated conic domains.</param>
        /// <param name="RA">Reactions of the accumulated conic domains.</param>
        /// <param name="T">Discarded conic domains.</param>
        /// <param name="RT">Reactions of the discarded conic domains.</param>
        /// <param name="AnumRow">Accumulated number of rows.</param>
        public void Transform(Dictionary<ECone, Cone> K, int prbDim, bool replace,
                              EDimensionality prbSts, FENode nod, int numSts, 
                              Dictionary<String, double> yldPar, Dictionary<ECone, CoordList> A, 
                              Dictionary<int, double> RA, Dictionary<ECone, CoordList> T, 
                              Dictionary<int, double> RT, ref int AnumRow)
        {


            // Initialize variables
            Type eletype                              = nod.Elt.GetType();
            // The map starts empty and, when it is empty, the HHM routines take their own starting
            // rows.
            Dictionary<ECone, int> k2aRow             = new Dictionary<ECone, int>(); // Contains start row in A matrix for every cone
            int Str                                     = nod.Str;

            bool empty                                = k2aRow.Count == 0;

            var tD                                    = Transforms.D[this];
            foreach (ECone key in tD.Keys) tD[key].Clear(); // Clear stress transformation matrix for the tcone of every variable k.

            var tR                                    = Transforms.R[this];
            foreach (ECone key in tR.Keys) tR[key].Clear(); // Clear stress transformation matrix for the tcone of every variable k.

            var tH                                    = Transforms.I[this];
            foreach (ECone key in tH.Keys) tH[key].Clear(); // Clear stress transformation matrix for the tcone of every variable k.

            Dictionary<EFEDof, int> m_sts             = this.Dof[eletype][EFEDofType.isoMech];

            // Compute linear constraints
            if (yldPar.ContainsKey("Rigid") || yldPar.ContainsKey("Elastic"))
            {
                // Lambda wedges
                Transforms.TransformFree(K, nod.Str, numSts, A, T, ref AnumRow, false);
            }
            else if (yldPar.ContainsKey("Mises"))
            {
                // HHM wedges
                Transforms.TransformHHM(K: K, prbDim: prbDim, replace: replace, prbSts: prbSts, nod: nod, numSts: numSts, sigma0: yldPar["σ0"],
                                                        A: A, RA: RA, T: T, RT: RT, D: tD, R: tR, H: tH, AnumRow: ref AnumRow,
                                                        Str: Str, k2aRow: k2aRow, m_sts: m_sts);
            }
            else if (yldPar.ContainsKey("Limits"))
            {
                // Bounds cone
                Transforms.TransformBounds(K, replace, nod, nod.Str,   -yldPar["σ0c"], yldPar["σ0t"], A, RA, T, RT, ref AnumRow);
                // Each of the two stress rows at Str and Str+1 is bound by minus the compression
                // limit below and the tension limit above, so σ0c is given as a positive number.
                Transforms.TransformBounds(K, replace, nod, nod.Str+1, -yldPar["σ0c"], yldPar["σ0t"], A, RA, T, RT, ref AnumRow);
            }
        }

        /// <summary>
        /// Update geometry
        /// </summary>
        /// <param name="K">Five conic sets.</param>
        /// <param name="prbDim">Problem dimensionality.</param>
        /// <param name="replace">If true, layers that are included are deleted.</param>
        /// <param name="prbSts">Problem state:
        ///  <list type="bullet">
        ///    <listheader>
        ///      <term>Flag</term>
        ///      <description>State</description>
        ///    </listheader>
        ///    <item>
        ///      <term>0</term>
        ///      <description>PlaneStrain</description>
        ///    </item>
        ///    <item>
        ///      <term>1</term>
        ///      <description>PlaneStress</description>
        ///    </item>
        ///    <item>
        ///      <term>2</term>
        ///      <description>Axisimmetric</description>
        ///    </item>
        ///    <item>
        ///      <term>3</term>
        ///      <description>Threedimensional</description>
        ///    </item>
        ///  </list>
        /// </param>
        /// <param name="nod">FENode</param>
        /// <param name="numSts">Number of stresses.</param>
        /// <param name="yldPar">Yield parameters to consider.</param>
        /// <param name="RA">Reactions of the accumulated conic domains.</param>
        /// <param name="RT">Reactions of the discarded conic domains.</param>
        /// <param name="AnumRow">Accumulated number of rows.</param>
        public void Update(Dictionary<ECone, Cone> K, int prbDim, bool replace,
                           EDimensionality prbSts, FENode nod, int numSts,
                           Dictionary<String, double> yldPar, Dictionary<int, double> RA,
                           Dictionary<int, double> RT, ref int AnumRow)
        {

            // Initialize variables
            Type eletype                              = nod.Elt.GetType();
            Dictionary<ECone, int> k2aRow             = new Dictionary<ECone, int>(); // Contains start row in A matrix for every cone
            int Str                                   = nod.Str;

            bool empty                                = k2aRow.Count == 0;

            var tR                                    = Transforms.R[this];
            foreach (ECone key in tR.Keys) tR[key].Clear(); // Clear stress transformation matrix for the tcone of every variable k.

            Dictionary<EFEDof, int> m_sts             = this.Dof[eletype][EFEDofType.isoMech];

            // Compute linear constraints
            if (yldPar.ContainsKey("Mises"))
            {                
                Transforms.UpdateHHM(K: K, prbDim: prbDim, replace: replace, prbSts: prbSts, nod: nod, numSts: numSts, sigma0: yldPar["σ0"],RA: RA, RT: RT, R: tR, AnumRow: ref AnumRow,
                                                        Str: Str, k2aRow: k2aRow, m_sts: m_sts);
            }
            else if (yldPar.ContainsKey("Limits"))
            {
                // Bounds cone
                Transforms.UpdateBounds(replace, -yldPar["σ0c"], yldPar["σ0t"], RA, ref AnumRow);
                // Called twice so the number of rows visited matches the two bound rows added in
                // Transform.
                Transforms.UpdateBounds(replace, -yldPar["σ0c"], yldPar["σ0t"], RA, ref AnumRow);
            }
        }

        #region yield
        /// <summary>
        /// Materials yield function.
        /// </summary>
        /// <param name="stsVec">Stress vector.</param>
        /// <param name="prbSts">Problem dimendionality</param>
        /// <param name="yld">Yield object with the material and node parameters.</param>
        /// <returns>Yield function evaluated.</returns>
        public override double Yield(double[] stsVec, EDimensionality prbSts, Yield yld)
        {
            // Mises
            if (yld.Par.ContainsKey("Mises"))    return yld.HHM(stsVec, yld.Par["σ0"]);

            // Only the Mises criterion has a yield value; the Limits and other models give NaN.
            return double.NaN;
        }
        #endregion
        #endregion

        /// <summary>
        /// Checks whether a parameter is given as a material parameter.
        /// </summary>
        /// <param name="name">Parameter name.</param>
        private bool IsMaterialParameter(string name) => Par[name] is MaterialParameter;
    }
}
