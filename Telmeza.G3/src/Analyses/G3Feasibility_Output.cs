/*
 * Turns the solved feasibility variables into displayable result sets. Build runs Init,
 * FormDistributions and Finalise in that order, with InitVarDic creating result sets per element
 * group from whichever variables exist in Analysis.Var. FillResultSets then derives principal,
 * invariant and norm values at one node at a time from components already stored in the same set.
 * FormCriticalResults condenses finished sets into peak values, GreyDomain marks rigid-material
 * regions, and Finalise chooses the initial deformation scale before the base finalisation. Result
 * variables are found through VarKey indices, so derived values depend on variables being stored
 * consecutively in a fixed order.
 */
using Telmeza.Fem;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Synevan.Data;
using Synevan.Numeric;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Synevan.Localize;
using SolviVia.Model;
using SolviVia.Model.Attributes;
using SolviVia.Model.Enums;
using SolviVia.Model.Results;

namespace Telmeza.G3.Analyses {
    /// <summary>
    /// Output stage of the feasibility analysis, filling the base output's result groups, critical
    /// results and XY plot dictionaries.
    /// </summary>
    public class G3Feasibility_Output : G3Output {

        /// <summary>
        /// Initialise faisibility output
        /// </summary>
        public G3Feasibility_Output(G3Analysis analysis) : base(analysis) { }

        /// <summary>
        /// Forms all G3 result sets for the analysis.
        /// </summary>
        /// <returns>This</returns>
        public override G3Output Build() {
            // Wall-clock timing of the whole results stage, written to the progress log in
            // minutes, seconds and hundredths.
            var timer = new Stopwatch();
            timer.Start();
            //
            Init();
            FormDistributions();
            Finalise();
            //
            Analysis.HasResults = true;
            timer.Stop();
            Analysis.Progress.WriteLine(EProgressPage.NonConvergence, $@"RESULTS TIME = {timer.Elapsed,9:mm\.ss\.ff}");
            return this;
        }

        public override void InitVarDic(G3FElement elt) {
        
            // The result group comes from the element type's attribute; element types tagged None
            // produce no output at all.
            EG3ResultGroup grpTyp = elt.GetType().FirstAttribute<AssociatedG3ResultGroup>().ResultGroup;
            if (grpTyp == EG3ResultGroup.None) return; //skip!
            //
            int Dim = Analysis.Mesh.Dim;
            var Var = Analysis.Var;
            // Groups are shared across element types with the same tag, so the group is created
            // once and later calls add to it.
            if (!ContainsKey(grpTyp)) this[grpTyp] = new G3ResultGroup();
 
            //form material parameters
            InitMaterialResults(this[grpTyp], Resources.Anl.Out_MaterialParameters);
            
            //form stresses, strains and displacements and plasticity results sets
            foreach (G3FElement el in elt.GetSubElements(true).Where(e => e.IsFirst)) { //cycles through each finite element and returns variables
                
                //stresses
                if (Var.ContainsKey("σ"))
                    el.FormResultSets(Dim,
                                      "Stresses",
                                      "Final",
                                      "Total",
                                      this[grpTyp].ResultSets,
                                      CriticalResults,
                                      null);

                // strains
                if (Var.ContainsKey("ε"))
                    el.FormResultSets(Dim,
                                      "Strains",
                                      "Final",
                                      "Total",
                                      this[grpTyp].ResultSets,
                                      null,
                                      VarScl);

                // displacement
                if (Var.ContainsKey("u"))
                    el.FormResultSets(Dim,
                                      "Displacements",
                                      "Final",
                                      "Total",
                                      this[grpTyp].ResultSets,
                                      null,
                                      VarScl);

                // plasticity
                if (Var.ContainsKey("f(σ′)") && Var.ContainsKey("λ") && Var.ContainsKey("∫σ′·∆εᵈ") && Var.ContainsKey("∫dσ′·d∆εᵈ"))
                    el.FormResultSets(Dim,
                                      "Plasticity",
                                      "",
                                      "",
                                      this[grpTyp].ResultSets,
                                      null,
                                      null);

                //unbalanced forces
                if (Var.ContainsKey("fᶸ"))
                    el.FormResultSets(Dim,
                                      "Unbalanced Forces",
                                      "",
                                      "",
                                      this[grpTyp].ResultSets,
                                      null,
                                      null);
            }

        }

        /// <summary>
        /// Grey out domain extents where needed for script
        /// </summary>
        public override void GreyDomain(G3Domain dom, Synevan.Numeric.TreeDomain domRes, G3ResultSet resSet) {
            string Name = resSet.Name;
            // Takes the first substance feature of the domain; with none, mat is null, the name
            // tests below compare null with "Rigid" and nothing is greyed.
            G3Substance sub = dom.Features.FirstOrDefault(f => f is G3Substance) as G3Substance;
            G3Material mat = sub?.Material;

            // Each of the five result names is greyed only for a material whose type name is
            // exactly "Rigid"; any other set name leaves the domain untouched.
            if (Name == Resources.Anl.Out_FinalStresses && mat?.MaterialTypeName.Name == "Rigid") {
                resSet.SetGrey(domRes);
            }
            else if (Name == Resources.Anl.Out_InitialStresses && mat?.MaterialTypeName.Name == "Rigid") {
                resSet.SetGrey(domRes);
            }
            else if (Name == Resources.Anl.Out_Strains && mat?.MaterialTypeName.Name == "Rigid") {
                resSet.SetGrey(domRes);
            }
            else if (Name == Resources.Anl.Out_Plasticity && mat?.MaterialTypeName.Name == "Rigid") {
                resSet.SetGrey(domRes);
            }
            else if (Name == Resources.Anl.Out_InitialPorePressures && mat?.MaterialTypeName.Name == "Rigid") {
                resSet.SetGrey(domRes);
            }

        }

        /// <summary>
        /// Forms critical results entities and sets to zero for each model
        /// </summary>
        public override void FormCriticalResults() {
          
            //form maximal values 
            foreach (EG3ResultGroup grpTyp in Keys) {
                // Sets whose name contains "Initial" are excluded, so peaks reflect only final or
                // current states.
                G3ResultGroup grp = this[grpTyp];
                foreach (G3ResultSet resSet in grp.ResultSets.Values.Where(r => !r.Name.Contains("Initial"))) {
                    foreach (G3ResultVariable var in resSet.Variables.Values) {

                        // Each matched component raises its critical entry to the larger of the
                        // current value, the absolute minimum and the raw maximum; e.g. range −30
                        // to 12 gives 30.
                        switch (var.Name) {
                            case "σ[xx]":
                            case "σ[yy]":
                            case "σ[zz]":
                            case "σ[xy]":
                            case "σ[yz]":
                            case "σ[xz]":
                                CriticalResults["Max Stress"].Value = Math.Max(CriticalResults["Max Stress"].Value, Math.Max(Math.Abs(var.Range.MinimumValue), var.Range.MaximumValue));
                                break;
                            case "n[xx]":
                            case "n[yy]":
                            case "n[xy]":
                                CriticalResults["Max Membrane Force"].Value = Math.Max(CriticalResults["Max Membrane Force"].Value, Math.Max(Math.Abs(var.Range.MinimumValue), var.Range.MaximumValue));
                                break;
                            case "σ[xx,r]":
                            case "σ[yy,r]":
                            case "σ[xy,r]":
                                CriticalResults["Max Reo Stress"].Value = Math.Max(CriticalResults["Max Reo Stress"].Value, Math.Max(Math.Abs(var.Range.MinimumValue), var.Range.MaximumValue));
                                break;
                            case "m[xx]":
                                CriticalResults["Max Moment"].Value = Math.Max(CriticalResults["Max Moment"].Value, Math.Max(Math.Abs(var.Range.MinimumValue), var.Range.MaximumValue));
                                break;
                            case "|u|":
                                break;
                            default:
                                break;
                        }

                    }
                }
            }
            // For slope stability a label-only entry is added: an infinite α reads "Safety Factor
            // >= 1", any finite α "Safety Factor < 1", with NaN value and empty unit.
            Dictionary<string, double> Val = Analysis.Val;
            if (Analysis.Stage.AnalysisType == EAnalysisType.SlopeStability && Val.ContainsKey("α"))
                CriticalResults.Add("Safety Factor " + (double.IsPositiveInfinity(Val["α"]) ? ">= 1" : "< 1"), new SolviVia.Model.Results.CriticalValue(double.NaN, ""));

        }

        /// <summary>
        /// Add general character XY plot dictionary 
        /// </summary>
        public override void InitPlotGeneralDic() {
            // Lazily created so repeated calls reuse the same plot store.
            if (XYplots == null) XYplots = new Dictionary<string, Dictionary<string, List<double>>>();

            string grpTyp = "Global";
            // Returning when "Global" exists keeps VarKey indices from being registered twice.
            if (XYplots.ContainsKey(grpTyp)) return;

            var dic = new Dictionary<string, List<double>>();
            // Series are added only for stochastic runs; otherwise an empty dictionary is still
            // stored under "Global".
            if (Analysis.Stochastic) {
                dic.Add(string.Concat(Resources.Anl.Out_LoadMultiplier, ";", Resources.Anl.Out_LoadMultiplier), new List<double>());
                dic.Add(string.Concat(Resources.Anl.Out_MobilizedMass, ";", Resources.Anl.Out_MobilizedMass), new List<double>());
                dic.Add(string.Concat(Resources.Anl.Out_MaxMoment, ";", Resources.Anl.Out_MaxMoment), new List<double>());
                dic.Add(string.Concat(Resources.Anl.Out_MaxNormalForce, ";", Resources.Anl.Out_MaxNormalForce), new List<double>());
            }
            var vars = dic.Keys.ToList();
            // Each key is "variable;category"; the series index is stored under variable +
            // category + "Global" + "XYplots", e.g. "X;X" at position 0 becomes
            // VarKey["XXGlobalXYplots"] = 0.
            for (int i = 0; i < vars.Count; i++) {
                string[] bits = vars[i].Split(';');
                string var = bits[0];
                string cat = bits[1];
                VarKey[var + cat + grpTyp + "XYplots"] = i;
            }
            XYplots[grpTyp] = dic;
        }

        /// <summary>
        /// Fill result sets from gauss point iterations
        /// </summary>
        /// <param name="resTyp">Results type</param>
        /// <param name="resSet">Results set</param>
        /// <param name="nod"></param>
        /// <param name="varID">Variable list</param>
        /// <param name="VarKey">Variable key dictionary</param>
        public override void FillResultSets(EG3ResultGroup resTyp, G3ResultSet resSet, int varID, int nod, Dictionary<string, int> VarKey) {
            G3FEM fem = Analysis.Fem;
            int dim = Analysis.Mesh.Dim;
            // Cursor into resSet.Variables; each branch resets it from VarKey and then walks it
            // forward, so the order of variables in the set must match the order values are
            // written here.
            int varIDs = -1;

            //form other variables	    
            string setNam = resSet.Name;
            // Distinct categories of the set's variables; each category is processed once per
            // node.
            HashSet<string> vals = new HashSet<string>(resSet.Variables.Values.Select(v => v.Category));
            foreach (string catNam in vals) {
                switch (resSet.Name) {
                    case "Final Stresses":
                        // The stress DOF layout is taken from the first element type in the
                        // factory that carries stresses; nDofs is its G3 entry when present,
                        // otherwise the number of mapped components.
                        Type xKey3 = fem.Factory.Keys.First(k => fem.Factory[k].Dof.ContainsKey(EFEDofType.Stresses));
                        var dofRed3 = fem.Factory[xKey3].Dof[EFEDofType.Stresses];
                        var nDofs3 = dofRed3.ContainsKey(EFEDof.G3) ? dofRed3[EFEDof.G3] : dofRed3.Count;
                        var qel3 = new double[nDofs3];
                        var qpel3 = new double[dim];
                        double[,] rel3 = new double[dim, dim];
                        double[,] sel3 = new double[dim, dim];

                        //Major is always dim - 1 
                        var m3 = 0;
                        var max3 = dim / 2;
                        var n3 = dim - 1;

                        if (catNam=="Total Stresses") {
                            varIDs = VarKey["σ[xx]" + catNam + setNam + resTyp];
                            // Reads the nDofs stored components at this node starting at σ[xx];
                            // afterwards the cursor points at the first derived variable.
                            for (int i = 0; i < nDofs3; i++) { qel3[i] = resSet.Variables[varIDs++].Values[nod]; }

                            //Do this before eigenvectors are extracted for 3D analysis
                            
                            sel3[0, 0] = qel3[dofRed3[EFEDof.σxx]];
                            sel3[0, 1] = qel3[dofRed3[EFEDof.σxy]];
                            if (dim > 2) sel3[0, 2] = qel3[dofRed3[EFEDof.σxz]];
                            sel3[1, 0] = sel3[0, 1];
                            sel3[1, 1] = qel3[dofRed3[EFEDof.σyy]];
                            if (dim > 2) sel3[1, 2] = qel3[dofRed3[EFEDof.σyz]];
                            if (dim > 2) sel3[2, 0] = sel3[0, 2];
                            if (dim > 2) sel3[2, 1] = sel3[1, 2];
                            if (dim > 2) sel3[2, 2] = qel3[dofRed3[EFEDof.σzz]];

                            //Get eigenvalues and eigevectors
                            NumMethods.Jacobi(sel3, dim, qpel3, rel3, 50);
                            NumMethods.EigenSort(dim, qpel3, rel3);                           
                            //
                            
                            //Assign total principal stresses
                            resSet.Variables[varIDs++].Values[nod] = qpel3[m3];
                            resSet.Variables[varIDs++].Values[nod] = qpel3[max3];
                            resSet.Variables[varIDs++].Values[nod] = qpel3[n3];
                            resSet.Variables[varIDs++].Values[nod] = qpel3[m3] + qpel3[n3];
                            resSet.Variables[varIDs++].Values[nod] = qpel3[n3] - qpel3[m3];
                            // s0 starts null and is passed by reference to I1; the J2 and J3 calls
                            // below read whatever I1 leaves in it.
                            double[] s0 = null;
                            resSet.Variables[varIDs++].Values[nod] = Fem.Stress.I1(qel3, ref s0, EDimensionality.Solid3D);
                            // J2 returns the root √J₂, so √3·J2 is the von Mises stress.
                            resSet.Variables[varIDs++].Values[nod] = Math.Sqrt(3) * Stress.J2(s0);

                            var j23 = Stress.J2(s0);
                            var trb = Stress.J3(s0);
                            var lode = Stress.Lode(j23, trb);
                            // Dividing by π/180 converts the Lode angle from radians to degrees.
                            resSet.Variables[varIDs++].Values[nod] = lode / (Math.PI / 180);


                        } else if (catNam=="Generalised Stresses") {
                            varIDs = VarKey["qm" + catNam + setNam + resTyp];                
                            double qm = resSet.Variables[varIDs].Values[nod];
                            varIDs = VarKey["qn" + catNam + setNam + resTyp];
                            double qn = resSet.Variables[varIDs].Values[nod];
                            varIDs = VarKey["qnm" + catNam + setNam + resTyp];
                            // qnm is written to its result variable and kept locally; e.g. qn = 4,
                            // qm = 9 gives qnm = 6.
                            double qnm = (resSet.Variables[varIDs].Values[nod] = Math.Sqrt(qn * qm));

                            varIDs = VarKey["Ilyushin Stress" + catNam + setNam + resTyp];
                            // Continuing the example: √(16 + 81 + 36/√3) ≈ √117.8 ≈ 10.85.
                            resSet.Variables[varIDs].Values[nod] = Math.Sqrt(qn * qn + qm * qm + qnm * qnm / Math.Sqrt(3));

                        }
                        break;
                    
                    case "Strains":
                        // Strains reuse the stress DOF layout, so strain components are indexed
                        // with the σ DOF positions.
                        Type xKey4 = fem.Factory.Keys.First(k => fem.Factory[k].Dof.ContainsKey(EFEDofType.Stresses));
                        var dofRed4 = fem.Factory[xKey4].Dof[EFEDofType.Stresses];
                        var nDofs4 = dofRed4.ContainsKey(EFEDof.G3) ? dofRed4[EFEDof.G3] : dofRed4.Count;
                        var qel4 = new double[nDofs4];
                        var qel42= new double[nDofs4]; //this is needed temporarily to keep engineer values away from results
                        var qpel4 = new double[dim];
                        double[,] rel4 = new double[dim, dim];
                        double[,] sel4 = new double[dim, dim];

                        //Major is always dim - 1 
                        var m4 = 0;
                        var max4 = dim / 2;
                        var n4 = dim - 1;

                        if (catNam == "Total Strains") { //this is total
                            varIDs = VarKey["ε[xx]" + catNam + setNam + resTyp];

                            // Reads the strain components at this node starting at ε[xx], leaving
                            // the cursor at the first derived strain variable.
                            for (int i = 0; i < nDofs4; i++) { qel4[i] = resSet.Variables[varIDs++].Values[nod]; }

                            //Do this before eigenvectors are extracted for 3D analysis
                            sel4[0, 0] = qel4[dofRed4[EFEDof.σxx]];
                            sel4[0, 1] = qel4[dofRed4[EFEDof.σxy]];
                            if (dim > 2) sel4[0, 2] = qel4[dofRed4[EFEDof.σxz]];
                            sel4[1, 0] = sel4[0, 1];
                            sel4[1, 1] = qel4[dofRed4[EFEDof.σyy]];
                            if (dim > 2) sel4[1, 2] = qel4[dofRed4[EFEDof.σyz]];
                            if (dim > 2) sel4[2, 0] = sel4[0, 2];
                            if (dim > 2) sel4[2, 1] = sel4[1, 2];
                            if (dim > 2) sel4[2, 2] = qel4[dofRed4[EFEDof.σzz]];

                            //Get eigenvalues and eigevectors
                            NumMethods.Jacobi(sel4, dim, qpel4, rel4, 50);
                            NumMethods.EigenSort(dim, qpel4, rel4);

                            //Assign total principal stresses
                            resSet.Variables[varIDs++].Values[nod] = qpel4[m4];
                            resSet.Variables[varIDs++].Values[nod] = qpel4[max4];
                            resSet.Variables[varIDs++].Values[nod] = qpel4[n4];
                            resSet.Variables[varIDs++].Values[nod] = qpel4[n4] - qpel4[m4];
                            // Trace of the strain tensor; e.g. components 0.002, −0.001 and 0.0005
                            // give 0.0015.
                            resSet.Variables[varIDs++].Values[nod] = qel4[dofRed4[EFEDof.σxx]] 
                                                                     + qel4[dofRed4[EFEDof.σyy]] 
                                                                     + qel4[dofRed4[EFEDof.σzz]];


                            // qel42 is filled by reference here, so the stored components in qel4
                            // are left unchanged.
                            double i1 = Fem.Stress.I1(qel4, ref qel42, EDimensionality.Solid3D);
                            resSet.Variables[varIDs++].Values[nod] = Vec.Norm(qel42, 0);


                        }
                        break;
                    case "Displacements":
                        var size = dim;
                        // Runs only when the requested variable is the displacement norm, so the
                        // norm is computed once per node and not for every component.
                        if (catNam == "Total Displacements" && varID == VarKey["|u|" + catNam + setNam + resTyp]) { //only do once the displacement norm
                            var qel = new double[size];

                            varIDs = VarKey["u[x]" + catNam + setNam + resTyp];
                            for (int i = 0; i < size; i++) qel[i] = resSet.Variables[varIDs++].Values[nod];
                            // Euclidean length of the components; e.g. u = (3, 4) in 2D gives 5.
                            resSet.Variables[varID].Values[nod] = Math.Sqrt(Calc.DotProduct(qel, qel));
                        }
                        break;

                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// Additional calculations and methods before finalising the G3 feasibility analysis results
        /// </summary>
        public override void Finalise() {
            // Scale so the largest total displacement draws as a tenth of the mesh diagonal; e.g.
            // diagonal 50 and uᵗᵒᵗ 0.25 give 20. The 1e-12 floor avoids dividing by zero, and
            // without uᵗᵒᵗ the scale is 1.
            InitialScale = Analysis.Val.ContainsKey("uᵗᵒᵗ") ? 0.1 * Analysis.Mesh.Box.DiagLength / Math.Max(Analysis.Val["uᵗᵒᵗ"], 1e-12) : 1.0;
            // InitialScale is assigned first so any use of it during the base finalisation sees
            // the new value.
            base.Finalise();
        }
    }
}
