/*
 * Adapts a stored Material into a plate or shell material with fixed behaviour flags. It checks
 * its parameters at domain vertices, reads them through one shared accessor (GetValue), builds a
 * compliance-style matrix for the rotation and moment degrees of freedom, and turns a plastic
 * moment mp into conic yield constraints. For plastic nodes the order matters. InitNodeParameters
 * stores mp in the node dictionary, GetYieldPara reads it into a Yield object under a marker key
 * for the chosen criterion, and TransformStress and Yield then branch on that marker key.
 * Transform and Update work in matrix tables kept per material instance, which they clear on each
 * call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Linq;

using Conic = Telmeza.Conic;

using Synevan.Data;
using Synevan.Parameters;
using Synevan.Numeric;

using SolviVia.Model.Enums;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Materials
{
    internal class G3Plate : G3.Common.G3Material
    {
        public override bool Associated { get { return true; } }
        public override EDrainage Drainage { get { return EDrainage.Undrained; } }
        public override bool LinearPlastic { get { return true; } }
        public override bool LinearElastic { get { return true; } }
        public override bool ConstantDilation { get { return true; } }
        public override bool SingleYield { get { return true; } }
        public override bool Hardens { get { return false; } }
        /// <summary>
        /// True only when a Weight parameter exists and its largest value for the None dependency
        /// is above 1e-16, so a zero weight table counts as weightless.
        /// </summary>
        public override bool HasWeight { get { if (Par.ContainsKey("Weight") && ((Par["Weight"] as MaterialParameter).Data[EMaterialParameterDependency.None]).MaxValue() > 1e-16) return true; else return false; } }

        // Construction
        public G3Plate(Material material)
        {
            // Reflection copies, one by one, the value of each public or non-public instance field
            // that typeof(Material) reports from the given material into this instance.
            FieldInfo[] infoM = typeof(Material).GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (FieldInfo info in infoM) info.SetValue(this, info.GetValue(material));
        }

        /// <summary>
        /// Checks parameters at every vertex of every domain box and returns false if any single
        /// check fails; nothing stops at the first failure, since &amp;= on bool always evaluates
        /// its right side.
        /// </summary>
        public override bool ParametersValid(string stageName, string parName, string categoryName, IEnumerable<Telmeza.G3.Common.G3Domain> domains, IAnalysisProgress progress)
        {
            // Find out what categories the set of parameters contain
            bool valid = true;
            // Unboxing the stored object to EG3ContinuumModel needs the entry to hold that enum
            // (or its underlying type) and the key to exist; otherwise a cast or
            // KeyNotFoundException is thrown.
            EG3ContinuumModel cm = (EG3ContinuumModel)Par["ContinuumModel"];
            // ElastoPlastic sets both flags, so both groups of checks run; Rigid sets neither.
            bool elasticCheck = cm == EG3ContinuumModel.Elastic || cm == EG3ContinuumModel.ElastoPlastic;
            bool plasticCheck = cm == EG3ContinuumModel.Plastic || cm == EG3ContinuumModel.ElastoPlastic;
            bool weightCheck = true;

            foreach (var domain in domains)
            {
                // Find original vertices of all points
                var points = domain.Box.Vertices;
                var firstPoint = points.First();

                foreach (double[] pnt in points)
                {
                    bool isFirstPoint = pnt.Equals(firstPoint);
                    var matName = MaterialTypeName.Name;

                    if (plasticCheck)
                    {
                        #region Plasticity check parameters
                        // Yield criterion name comes from PlateYield if present, else ShellYield,
                        // else the literal "Limits"; for "Limits" neither branch below matches, so
                        // no strength parameter is checked.
                        var plateYield = this.Par.ContainsKey("PlateYield") ? ((EG3PlateYield)Par["PlateYield"]).ToString() :
                                         (this.Par.ContainsKey("ShellYield") ? ((EG3ShellYield)Par["ShellYield"]).ToString() : "Limits");
                        // Mises and Johansen both need only the plastic moment mp.
                        if(plateYield == "Mises")
                        {
                            valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["mp"], "mp", this.Name, stageName, "Material", pnt, isFirstPoint, progress);
                        }
                        else if (plateYield == "Johansen")
                        {
                            valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["mp"], "mp", this.Name, stageName, "Material", pnt, isFirstPoint, progress);
                        }
                        #endregion
                    }

                    if (elasticCheck)
                    {
                        #region Elasticity check parameters
                        // Elastic models need E, Nu and MomentInertia, the same three values FormC
                        // reads.
                        valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["E"], "E", Name, stageName, "Material", pnt, isFirstPoint, progress);
                        valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["Nu"], "Nu", Name, stageName, "Material", pnt, isFirstPoint, progress);
                        valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["MomentInertia"], "MomentInertia", Name, stageName, "Material", pnt, isFirstPoint, progress);
                        #endregion
                    }

                    if (weightCheck)
                    {
                        #region Selfweigh check parameters
                        valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["Weight"], "Weight", Name, stageName, "Material", pnt, isFirstPoint, progress);
                        #endregion
                    }
                    #region Material Properties
                    // CrossArea is checked for every model, because GetWeight always needs it.
                    valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["CrossArea"], "CrossArea", Name, stageName, "Material", pnt, isFirstPoint, progress);
                    #endregion
                }
                    
            }
            return valid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitParameters(SynevanParameters info, Dictionary<string, double> SclFct, int run)
        {
            // Forwards the call to PermutedExecutionServices2.ExecuteMethod, with this instance
            // and the arguments packed in order into an object array.
            PermutedExecutionServices2.ExecuteMethod(this, "167f41be8b794d8b8588eb78c99341ab", "93655E5C274FB6CE7F072381443630B6", new object[] { info, SclFct, run }, null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ScaleParameters(Dictionary<string, double> OldSclFct, Dictionary<string, double> NewSclFct)
        {
            // Forwards both scale factor dictionaries in order through the same ExecuteMethod
            // call.
            PermutedExecutionServices2.ExecuteMethod(this, "f2b03813dce0456a82d04df5d5a4e46a", "93655E5C274FB6CE7F072381443630B6", new object[] { OldSclFct, NewSclFct }, null, null);
        }

        /// <summary>
        /// Only the "Strength" category writes anything, and only for plastic models with a Mises
        /// or Johansen criterion; nodPar must already hold the point under "X". GetYieldPara later
        /// reads the stored "mp", so this must run first for such nodes.
        /// </summary>
        public override void InitNodeParameters(Dictionary<string, object> nodPar, SynevanParameters Info, Dictionary<object, double> Par, List<string> categories, bool scaled = true)
        {
            //Store in dictionary
            double[] point = (double[])nodPar["X"];
            foreach (string category in categories)
            {
                switch (category)
                {
                    case "Strength":
                        // Yield parameters
                        switch ((EG3ContinuumModel)GetValue("ContinuumModel", scaled: true))
                        {
                            case EG3ContinuumModel.ElastoPlastic:
                            case EG3ContinuumModel.Plastic:
                                {
                                    string yieldCriterion = (this.Par.ContainsKey("PlateYield") ? ((EG3PlateYield)GetValue("PlateYield", scaled: true)).ToString() :
                                                             (this.Par.ContainsKey("ShellYield") ? ((EG3ShellYield)GetValue("ShellYield", scaled: true)).ToString() : "Limits"));
                                    switch (yieldCriterion)
                                    {
                                        case "Mises":
                                        case "Johansen":
                                            // GetValue returns a boxed double, and the direct cast
                                            // needs it non-null, meaning "mp" must be in Par.
                                            nodPar["mp"] = (double)GetValue("mp", point, scaled);
                                            break;
                                    }
                                    break;
                                }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Returns null when the name is absent, which makes any direct (double) cast in a caller
        /// throw. Enum-like settings are returned raw, and numeric values are evaluated at the
        /// point and optionally multiplied by a unit factor.
        /// </summary>
        public override object GetValue(string parName, double[] point = null, bool scaled = true)
        {
            object par;
            Par.TryGetValue(parName, out par);
            if (par != null)
            {
                // These names hold settings, not physical values, so they skip evaluation and
                // scaling.
                switch (parName)
                {
                    case "WeightType":
                    case "Permeable":
                    case "ReducibleStrength":
                    case "PlateYield":
                    case "ShellYield":
                    case "ContinuumModel":
                        return Par[parName];
                }

                // Scale factors
                double fct = 1;

                // The factor is the reciprocal of the unit scale for the parameter's dimension;
                // names not listed, such as Nu, keep a factor of 1.
                switch (parName)
                {
                    case "Weight":
                        fct = 1.0 / Telmeza.Extensions.Tables.SclFct["Weight"];
                        break;
                    case "E":
                        fct = 1.0 / Telmeza.Extensions.Tables.SclFct["Stress"];
                        break;
                    case "mp":
                        fct = 1.0 / Telmeza.Extensions.Tables.SclFct["Moment"];
                        break;
                    case "CrossArea":
                        fct = 1.0 / Telmeza.Extensions.Tables.SclFct["Length"];
                        break;
                    case "MomentInertia":
                        // Second moment of area per unit width scales with length cubed; with a
                        // Length factor of 10 this gives 1/10/10/10 = 0.001.
                        fct = 1.0 / Telmeza.Extensions.Tables.SclFct["Length"] / Telmeza.Extensions.Tables.SclFct["Length"] / Telmeza.Extensions.Tables.SclFct["Length"];
                        break;
                }

                // Either the parameter is read from a table /mesh or possibly a float
                double val = double.NaN;
                // A MaterialParameter is evaluated at the point, and a plain double is used as is;
                // any other stored type leaves NaN and so reaches the exception below.
                if (par is MaterialParameter) val = (Par[parName] as MaterialParameter).GetValue(point);
                else if (par is double) val = (double)Par[parName];

                // The parameter does not exist or it's outside the table range
                if (double.IsNaN(val))
                    throw new Exception("Material: " + Name + ", Parameter: " + parName + " - point (" + string.Join(", ", point) + ") is outside the allowable parameter range");
                else if (scaled) return val;
                else return val * fct;
            }
            else return null;
        }

        /// <summary>
        /// Both values are read with scaled true, so the weight comes out in the same scaled units
        /// as the stored parameters.
        /// </summary>
        public override double GetWeight(double[] pntCrd, double gravity = 9.8, double S = 0)
        {
            //self weight per lenght (kN/m^2)
            double A = (double)GetValue("CrossArea", pntCrd, true);
            double gamma = (double)GetValue("Weight", pntCrd, true);
            // gravity * gamma * A; for example 9.8 * 2 * 0.5 = 9.8.
            return (gravity * gamma * A);
        }

        /// <summary>
        /// The Par argument here hides the material's own Par field and must already contain the
        /// "|C|" key. The method fills C, which the caller supplies, and returns it.
        /// </summary>
        public override double[,] FormC(int dim, Common.G3FENode nod, Common.G3FElement elt, Dictionary<object, double> Par, Dictionary<string, double[]> Var, double[] pntCrd, Dictionary<string, double[]> nodDmp, double[,] C, bool invert = false)
        {
            int str = nod != null ? nod.Str : 0;

            // Defaults stay in force for Plastic and Rigid models; E = 1e12 with I = 1 gives a
            // bending compliance of only 1e-12.
            double E = 1e12; // High enough to represent rigid
            double I = 1;
            double nu = 0;
            var dict = elt.Factory.Dof[EFEDofType.RotationMoment];
            // rotDOF is the number of rotation/moment dofs of the element factory; entries from
            // dim up to rotDOF take the twisting term.
            int rotDOF = dict.Count;

            // These 1e-16 floors are what gets reported to "|C|" if the E check below fails and C
            // is left untouched.
            double mInvC = 1e-16;
            double cInvD = 1e-16;
            double rInvB = 1e-16;

            // GetValue is called without a point here, which the enum names allow because they
            // return before evaluation.
            EG3ContinuumModel model = (EG3ContinuumModel)GetValue("ContinuumModel", scaled: true);
            switch (model)
            {
                case EG3ContinuumModel.ElastoPlastic:
                case EG3ContinuumModel.Elastic:
                    E = (double)GetValue("E", pntCrd, true);
                    I = (double)GetValue("MomentInertia", pntCrd, true);
                    nu = (double)GetValue("Nu", pntCrd, true);
                    break;
            }

            // With E = 200, I = 0.5 and nu = 0.25 this gives mInvC = 0.01, cInvD = -0.0025 and
            // rInvB = 2 * 1.25 * 0.01 = 0.025.
            if (E >= 1e-32)
            {
                // Inverted constitutive matrix for Kirchhoff and Mindlin shell
                mInvC = 1.0 / E / I;
                cInvD = -nu * mInvC;
                rInvB = 2 * (1 + nu) * mInvC;

                // The first dim rows and columns form a symmetric block with mInvC on the diagonal
                // and cInvD off it.
                for (int i = 0; i < dim; i++)
                {
                    C[i, i] = mInvC;

                    for (int j = i + 1; j < dim; j++)
                    {
                        C[i, j] = cInvD;
                        C[j, i] = cInvD;
                    }
                }

                // If rotDOF is not larger than dim, this loop does not run and no twisting entries
                // are written.
                for (int i = dim; i < rotDOF; i++)
                {
                    C[i, i] = rInvB;
                }
            }

            // Find max constitutive values
            Par["|C|"] = Math.Max(Par["|C|"], Math.Max(mInvC, rInvB));

            // Before returning, Par["|C|"] has been raised to the larger of mInvC and rInvB if
            // either exceeds it, so it keeps a running maximum over all calls.
            return C;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetTransformMatrices()
        {
            // Forwards to ExecuteMethod with an empty argument array.
            PermutedExecutionServices2.ExecuteMethod(this, "502d21633a6242c4a5eff96074fbcb0a", "93655E5C274FB6CE7F072381443630B6", new object[0], null, null);
        }

        /// <summary>
        /// Builds one Yield object stored under MaterialTypeName.Name, the key TransformStress
        /// later looks up. Its Par holds a marker key naming the criterion or model, and for Mises
        /// or Johansen also the reduced "mp". The Par argument hides the field, so this.Par is used
        /// where the material's own table is meant.
        /// </summary>
        public override Dictionary<string, Telmeza.Fem.Yield> GetYieldPara(Telmeza.Fem.FENode nod, IAnalysisProgress progress, SynevanParameters Info, Dictionary<object, double> Par, Dictionary<EFEDof, int> dofSts, EDimensionality prbSts, Dictionary<string, double> SclFct, Dictionary<string, object> nodPar, Dictionary<string, double[]> nodDmp, double redFct = 1, bool transform = true, bool scaled = true)
        {
            Telmeza.Fem.Yield yldPar = new Telmeza.Fem.Yield(this, "");
            var paramDict = new Dictionary<string, Telmeza.Fem.Yield>() { { MaterialTypeName.Name, yldPar } };
            double[] point = (double[])nodPar["X"];

            // Strength Reduction Factors
            object reducibleMaterial = GetValue("ReducibleStrength", scaled: true);
            // A missing ReducibleStrength setting counts as reducible; only an explicit No forces
            // redFct back to 1.
            bool reducible = reducibleMaterial != null ? (EYesNo)reducibleMaterial == EYesNo.Yes : true;
            if (!reducible) redFct = 1;

            // Strength and Stiffness
            EG3ContinuumModel cm = (EG3ContinuumModel)GetValue("ContinuumModel", scaled: true);
            switch (cm)
            {
                case EG3ContinuumModel.ElastoPlastic:
                case EG3ContinuumModel.Plastic:
                    string yieldCriterion = (this.Par.ContainsKey("PlateYield") ? ((EG3PlateYield)GetValue("PlateYield", scaled: true)).ToString() :
                                 (this.Par.ContainsKey("ShellYield") ? ((EG3ShellYield)GetValue("ShellYield", scaled: true)).ToString() : "Limits"));
                    switch (yieldCriterion)
                    {
                        case "Mises":
                        case "Johansen":
                            // With redFct = 0.8 and a node mp of 50, scaled gives 40; unscaled
                            // divides further by the Moment scale factor.
                            yldPar.Par["mp"] = redFct * (double)nodPar["mp"] / (scaled ? 1 : SclFct["Moment"]);
                            break;
                    }
                    // The marker is stored even for "Limits", which neither Transform nor Yield
                    // matches, so such a node gets no constraints and Yield returns NaN.
                    yldPar.Par[yieldCriterion] = 0;
                    break;
                case EG3ContinuumModel.Elastic:
                case EG3ContinuumModel.Rigid:
                    // The key is the enum name; the value, the enum's integer, is not read by
                    // Transform or Yield, which test only for the key.
                    yldPar.Par[cm.ToString()] = (double)cm;
                    break;
            }

            // Output
            return paramDict;
        }

        /// <summary>
        /// Options 0 to 2 build constraints and matrices through Transform, option 3 takes the
        /// Update path, and any other option does nothing.
        /// </summary>
        public override void TransformStress(Dictionary<Conic.ECone, Conic.Cone> K, Dictionary<Conic.ECone, CoordList> A, Dictionary<int, double> RA, Dictionary<Conic.ECone, CoordList> T, Dictionary<int, double> RT, Dictionary<string, Telmeza.Fem.Yield> yld, int dim, bool replace, EDimensionality prbSts, Telmeza.Fem.FENode nod, int numSts, ref int rowPls, int option = 0)
        {
            switch (option)
            {
                case 0:
                case 1:
                case 2:
                    // The Yield entry must exist under MaterialTypeName.Name, as GetYieldPara
                    // creates it; otherwise the dictionary lookup throws.
                    Transform(K, dim, replace, prbSts, nod, numSts, yld[MaterialTypeName.Name].Par, A, RA, T, RT, ref rowPls);
                    break;
                case 3:
                    Update(K, dim, replace, prbSts, nod, numSts, yld[MaterialTypeName.Name].Par, RA, RT, ref rowPls);
                    break;
            }
        }

        // Find yield constraints
        public void Transform(Dictionary<Conic.ECone, Conic.Cone> K, int prbDim, bool replace, EDimensionality prbSts, Telmeza.Fem.FENode nod, int numSts,
                              Dictionary<string, double> yldPar, Dictionary<Conic.ECone, CoordList> A, Dictionary<int, double> RA,
                              Dictionary<Conic.ECone, CoordList> T, Dictionary<int, double> RT, ref int AnumRow)
        {
            // Element type usage
            var eyp = nod.Elt.GetType();
            // A new empty dictionary is made on each call, so the helpers below always start with
            // no recorded cone types for this node.
            var stsTyp = new Dictionary<Conic.ECone, int>();
            int nodStr = nod.Str;
            bool init = stsTyp.Count == 0;

            // Transformation matrices
            var D = Telmeza.Transform.Transforms.D[this];
            foreach (var conic in D.Keys) D[conic].Clear();
            var R = Telmeza.Transform.Transforms.R[this];
            foreach (var conic in R.Keys) R[conic].Clear();
            var I = Telmeza.Transform.Transforms.I[this];
            foreach (var conic in I.Keys) I[conic].Clear();

            // Dof information
            var rotMomDofs = base.Dof[eyp][EFEDofType.RotationMoment];

            // Transform the stress from local stress to material stress
            if (yldPar.ContainsKey("Rigid") || yldPar.ContainsKey("Elastic"))
            {
                // Zero conic for error measure
                Telmeza.Transform.Transforms.TransformFree(K, nod.Str, numSts, A, T, ref AnumRow);
            }
            else if (yldPar.ContainsKey("Mises"))
            {
                // The Mises (HHM) case passes mp as one value, and the helper builds the whole
                // cone from it.
                Telmeza.Transform.Transforms.TransformHHM(K, prbDim, replace, prbSts, nod, numSts, yldPar["mp"], A, RA, T, RT, D, R, I, ref AnumRow, nodStr, stsTyp, rotMomDofs);
            }
            else if (yldPar.ContainsKey("Johansen"))
            {
                // Writing indices 0 to 2 needs at least three rotation/moment dofs; fewer would
                // throw IndexOutOfRangeException.
                var p = new double[rotMomDofs.Count];
                var b = new double[rotMomDofs.Count];
                // The first shifted second-order cone uses direction (-√2, -√2, 1) with offset
                // (mp, mp, 0), bounding the moments on one side.
                p[0] = p[1] = -Math.Sqrt(2.0);
                p[2] = 1.0;
                b[0] = b[1] = yldPar["mp"];
                b[2] = 0.0;

                Telmeza.Transform.Transforms.TransformShiftedCone(K, prbDim, replace, prbSts, nod, numSts, Conic.ECone.SOC, p, b, A, RA, T, RT, D, R, I, ref AnumRow, nodStr, stsTyp, rotMomDofs);

                // The mirrored cone, with direction (√2, √2, 1) and offset (-mp, -mp, 0), bounds
                // the opposite side. Because AnumRow is passed by ref, this call starts from the
                // row count the first call left.
                p[0] = p[1] = Math.Sqrt(2.0);
                p[2] = 1.0;
                b[0] = b[1] = -yldPar["mp"];
                b[2] = 0.0;

                Telmeza.Transform.Transforms.TransformShiftedCone(K, prbDim, replace, prbSts, nod, numSts, Conic.ECone.SOC, p, b, A, RA, T, RT, D, R, I, ref AnumRow, nodStr, stsTyp, rotMomDofs);
            }
        }

        // Transform to a constrain space which is defined by the type and the stress location
        public void Update(Dictionary<Conic.ECone, Conic.Cone> K, int prbDim, bool replace, EDimensionality prbSts, Telmeza.Fem.FENode nod, int numSts,
                              Dictionary<string, double> yldPar, Dictionary<int, double> RA,
                              Dictionary<int, double> RT, ref int AnumRow)
        {
            // Element type usage
            var eyp = nod.Elt.GetType();
            // As in Transform, a fresh empty dictionary is used, and of the matrix tables only R
            // is cleared, since Update passes no A, T, D or I.
            var stsTyp = new Dictionary<Conic.ECone, int>();
            int nodStr = nod.Str;
            bool init = stsTyp.Count == 0;

            // Transformation matrices
            var R = Telmeza.Transform.Transforms.R[this];
            foreach (var conic in R.Keys) R[conic].Clear();

            // Dof information
            var rotMomDofs = base.Dof[eyp][EFEDofType.RotationMoment];

            // Transform the stress from local stress to material stress
            if (yldPar.ContainsKey("Mises"))
            {
                // No Rigid or Elastic branch exists here, so option 3 adds nothing for those
                // models.
                Telmeza.Transform.Transforms.UpdateHHM(K, prbDim, replace, prbSts, nod, numSts, yldPar["mp"], RA, RT, R, ref AnumRow, nodStr, stsTyp, rotMomDofs);
            }
            else if (yldPar.ContainsKey("Johansen"))
            {
                var p = new double[rotMomDofs.Count];
                var b = new double[rotMomDofs.Count];

                // Same two mirrored cone definitions as in Transform, so updated rows line up with
                // the ones first built.
                p[0] = p[1] = -Math.Sqrt(2.0);
                p[2] = 1.0;
                b[0] = b[1] = yldPar["mp"];
                b[2] = 0.0;
                Telmeza.Transform.Transforms.UpdateShiftedCone(K, prbDim, replace, prbSts, nod, numSts, Conic.ECone.SOC, p, b, RA, RT, R, ref AnumRow, nodStr, stsTyp, rotMomDofs);

                p[0] = p[1] = Math.Sqrt(2.0);
                p[2] = 1.0;
                b[0] = b[1] = -yldPar["mp"];
                b[2] = 0.0;
                Telmeza.Transform.Transforms.UpdateShiftedCone(K, prbDim, replace, prbSts, nod, numSts, Conic.ECone.SOC, p, b, RA, RT, R, ref AnumRow, nodStr, stsTyp, rotMomDofs);
            }
        }

        /// <summary>
        /// Evaluates the yield function picked by the marker key GetYieldPara stored; a node with
        /// no matching key, such as "Limits", gets NaN.
        /// </summary>
        public override double Yield(double[] stsVec, EDimensionality prbSts, Telmeza.Fem.Yield yld)
        {
            if (yld.Par.ContainsKey("Rigid") || yld.Par.ContainsKey("Elastic"))
            {
                return yld.Rigid(stsVec, prbSts);
            }
            else if (yld.Par.ContainsKey("Mises"))
            {
                return yld.HHM(stsVec, yld.Par["mp"]);
            }
            else if (yld.Par.ContainsKey("Johansen"))
            {
                // Johansen receives mp twice, as positive and negative capacities of equal size,
                // matching the symmetric cones in Transform.
                return yld.Johansen(stsVec, yld.Par["mp"], yld.Par["mp"]);
            }
            return Double.NaN;
        }

        /// <summary>
        /// True when the named entry is a table-backed MaterialParameter rather than a plain value;
        /// a missing name throws KeyNotFoundException.
        /// </summary>
        private bool IsMaterialParameter(string name) => Par[name] is MaterialParameter;
    }
}
