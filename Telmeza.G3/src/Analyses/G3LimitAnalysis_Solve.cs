/*
 * Runs the iteration and phase control of a limit analysis and builds nodal adaptivity fields from
 * its results. StepDone decides when a step's iterations stop by comparing the current α with the
 * α values kept in Val["αᶦᵗʳ"] and Val["αᶦᵗʳ²"] from earlier calls. When iterating continues, it
 * calls IterateUpdate, which resets RBE from RBELoad and rebuilds the problem through Compose.
 * PhaseDone then advances the phase counter. FormAdpControls turns element variables into per-node
 * averages on the background mesh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Telmeza.Conic;
using Telmeza.Extensions;
using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Telmeza.Mesh;
using Telmeza.Mesh.D2;
using Telmeza.Mesh.D3;
using Synevan;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Shared;
using Synevan.Localize;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Analyses
{
    /// <summary>
    /// Solve driver for limit analysis; PreSolve, PrePhase, BackTransformVar and Compose hand their
    /// work to PermutedExecutionServices2.ExecuteMethod.
    /// </summary>
    public class G3LimitAnalysis_Solve : G3Solve
    {
        public G3LimitAnalysis_Solve(G3Analysis analysis) : base(analysis) { Analysis = analysis; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PreSolve() {
            PermutedExecutionServices2.ExecuteMethod(this, "b98568aa841541f2a62782c5d8c9b200", "<permutation-id>", new object[0], null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool PrePhase(bool start = true) {
            Hooker.Enter("G3LimitAnalysis_Solve.PrePhase", this, start);
            return (bool)PermutedExecutionServices2.ExecuteMethod(this, "1d50f71e16c64b8ca77d74816dcef592", "<permutation-id>", new object[] { start }, null, null);
        }

        /// <summary>
        /// Returns true when the phase loop should stop. Example: phsStp=1, maxStp=1 and solved
        /// gives ++phsStp=2 &gt; 1, so it stops.
        /// </summary>
        public override bool PhaseDone(ref int phsStp, ref int maxStp, bool solved) {
            // A termination request returns here while results already exist, and phsStp is not
            // advanced.
            if (Progress.MustTerminate && (HasResults || Analysis.HasResults)) return true;
            return ++phsStp > maxStp || !solved || Progress.MustTerminate;
        }

        /// <summary>
        /// Returns true when the current step should stop iterating; solved is set false only when
        /// it stops unconverged before the iteration limit.
        /// </summary>
        public override bool StepDone(ref int stpItr, ref int maxItr, ref bool solved) {
            var singlePhase = false;
            var convergedStp = true;
            solved = true;
            // With StpMaxItr of 1 or less, convergedStp stays true, so no convergence message can
            // be written.
            if (StpMaxItr > 1) { // Do not see any pont checking if maxItr==1
                // check for convergence - we can remove this now since we have a dual limit analysis
                convergedStp = Math.Abs((Val["αᶦᵗʳ"] - Val["α"]) / Math.Max(1e-8, Math.Abs(Val["α"]))) < Par["ConvergeTol"];
                // && binds tighter than ||, so the match with the value from two iterations back
                // counts only once stpItr exceeds FlipItr. This catches α alternating between two
                // values, such as 1.0, 1.1, 1.0.
                convergedStp = convergedStp || Math.Abs((Val["αᶦᵗʳ²"] - Val["α"]) / Math.Max(1e-8, Math.Abs(Val["α"]))) < Par["ConvergeTol"]
                                            && stpItr > Par["FlipItr"]; // Checking two previous last (αᶦᵗʳ & αᶦᵗʳ²)
                // Iteration also stops when α is +∞ or the solver status reports infeasible.
                singlePhase = (convergedStp || double.IsPositiveInfinity(Val["α"])) || Log["Solver Status"] == Resources.Anl.Sol_Infeasible;
                // The history shift must follow the tests, and αᶦᵗʳ² must be copied before αᶦᵗʳ is
                // overwritten.
                Val["αᶦᵗʳ²"] = Val["αᶦᵗʳ"];
                Val["αᶦᵗʳ"] = Val["α"];
            }
            // Because of short-circuiting, stpItr is incremented only while no stop condition has
            // been met yet.
            singlePhase = singlePhase || ++stpItr > maxItr;
            if (!convergedStp && singlePhase) {
                // At the iteration limit an error is written but solved stays true; any other
                // unconverged stop marks the step unsolved.
                if (stpItr > maxItr)
                {
                    Progress.WriteLine(EProgressPage.Messages, Analysis.Stage.Name + ": Maximum number of iterations exceeded in " + anlPhs + " - check results", EProgressIcon.Error);
                }
                else {
                    Progress.WriteLine(EProgressPage.Messages, Analysis.Stage.Name + ": " + anlPhs + " could not be solved", EProgressIcon.Exclam);
                    solved = false;
                }
            }

            // IterateUpdate in this class always returns false, so iteration continues after it.
            if (!singlePhase) singlePhase = IterateUpdate();
            else IterateClear();
            return singlePhase;
        }

        public override bool AdaptDone(int phsStp, ref int adpItr, int adpNum, bool solved) { return true; }

        public override void StepUpdate() {
        }

        /// <summary>
        /// Resets RBE to the load vector, then rebuilds the problem through Compose; Compose's
        /// result is not used.
        /// </summary>
        public override bool IterateUpdate(bool stepUpdate = false) {
            var converged = false;
            var maxOpt = 4;
            RBE.Clear();
            Vec.Add(RBE, RBELoad, 0, 0.0, false, 1.0);
            // The option is 3 when Info has LinearPlastic true or lacks it, and 1 otherwise;
            // Math.Min(4, …) leaves it unchanged.
            var trfOpt = Math.Min(4, Analysis.Info.GetValue<bool>("LinearPlastic", true) ? 3 : 1);
            // The stress transform runs only when K holds Default-dof entries.
            if (trfOpt < 4 && K.ContainsKey(EFEDofType.Default)) FormTransformStress(K, AC, RA, TC, RT, trfOpt);
            var opt = Math.Min(maxOpt, trfOpt);
            Compose(K, AC, RA, TC, RT, opt);
            return converged;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void BackTransformVar() {
            PermutedExecutionServices2.ExecuteMethod(this, "a7aab468dfae40dcb7867ce8cc2afa6c", "<permutation-id>", new object[0], null, null);
        }

        /// <summary>
        /// For each named control, it sums the positive part of an element variable, divided by the
        /// element size, at every background node. It does this for each adjacent element whose
        /// feature is a G3Substance with Default dofs, then averages per node.
        /// </summary>
        public override void FormAdpControls(Dictionary<string, AdaptControl> ctrLst = null) {
            // With no control list, the existing controls are left untouched.
            if (ctrLst == null) return;

            var fem = Analysis.Fem;
            var dim = Analysis.Mesh.Dim;
            var bck = Analysis.Mesh.Bck;
            var var = Analysis.Var;
            // use counts contributions per node and is reset for each control.
            var use = Vec.Init(new double[bck.NodSze.Length], 0);
            foreach (var one in ctrLst.Keys) {
                Vec.Init(use, 0);
                var nam = one;
                // Any existing control of the same name is replaced.
                bck.AdpCtr[nam] = new AdaptControl(ctrLst[one].Opt, ctrLst[one].Wgh);
                bck.AdpCtr[nam].Var = new double[bck.NodSze.Length];
                foreach (var smpIdx in Analysis.Mesh.Dom.Keys)
                    foreach (var nodIdx in bck.NodSmp[smpIdx].Keys) {
                        var nodCrd = bck.NodCrd[nodIdx];
                        foreach (var eleIdx in bck.NodSmp[smpIdx][nodIdx])
                        {
                            var smp = bck.Smp[smpIdx][eleIdx];
                            // Samples without FEM elements add nothing and are not counted.
                            if (!fem.SmpDic.ContainsKey(smp)) continue;
                            foreach (G3FElement ele in fem.SmpDic[smp].Where(e =>
                                (e as G3FElement).Fea is G3Substance &&
                                e.Nod.ContainsKey(EFEDofType.Default)))
                            {
                                // Names other than these three add nothing but still raise use,
                                // leaving Var all zero, so the control is removed below.
                                switch (nam)
                                {
                                    case "Multiplier":
                                        bck.AdpCtr[nam].Var[nodIdx] +=
                                          Math.Max(0.0, ele.GetVarValue(var["λ"], EFEDofType.Default, null, nodCrd, null, 1)[0]) / Math.Abs(ele.Smp.Sze);
                                        break;

                                    case "TotalPower":
                                        bck.AdpCtr[nam].Var[nodIdx] +=
                                          Math.Max(0.0, ele.GetVarValue(var["∫σ′·∆εᵈ"], EFEDofType.Default, null, nodCrd, null, 1)[0]) / Math.Abs(ele.Smp.Sze);
                                        break;

                                    case "ShearPower":
                                        // ShearPower reads ∫dσ′·d∆εᵈ on samples whose dimension
                                        // equals the mesh dimension, and ∫σ′·∆εᵈ on
                                        // lower-dimension samples.
                                        bck.AdpCtr[nam].Var[nodIdx] +=
                                          Math.Max(0.0, ele.GetVarValue(smpIdx != dim ? var["∫σ′·∆εᵈ"] : var["∫dσ′·d∆εᵈ"], EFEDofType.Default, null, nodCrd, null, 1)[0]) / Math.Abs(ele.Smp.Sze);
                                        break;
                                }
                                use[nodIdx] += 1; // Count the total number of average values
                            }
                        }
                    }
                // Max(1, …) keeps nodes with no contributions at zero instead of dividing by zero.
                for (var nodIdx = 0; nodIdx < bck.NodSze.Length; nodIdx++)
                    bck.AdpCtr[nam].Var[nodIdx] /= Math.Max(1,use[nodIdx]);
                // Check that there are actual significant values
                var maxVal = Vec.MaxValAbs(bck.AdpCtr[nam].Var);
                // Near-zero values are raised to a floor relative to the peak. Example: maxVal=2.0
                // gives minVal=2e-16, so a node at 0 becomes 2e-16.
                var minVal = maxVal * 1e-16;
                // If the largest value is at most 1e-12, the whole control is dropped.
                if (maxVal > 1e-12)
                    for (var nodIdx = 0; nodIdx < bck.NodSze.Length; nodIdx++)
                    {
                        if (Math.Abs(bck.AdpCtr[nam].Var[nodIdx])<minVal)
                            bck.AdpCtr[nam].Var[nodIdx] = minVal;
                    }
                else
                    bck.AdpCtr.Remove(nam);
            }
        }

        /// <summary>
        /// Passes the six arguments to the executor and returns its bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool Compose(SortedList<object, Dictionary<ECone, Cone>> KC, SortedList<object, Dictionary<ECone, CoordList>> AC, SortedList<object, Dictionary<int, double>> RA, SortedList<object, Dictionary<ECone, CoordList>> TC, SortedList<object, Dictionary<int, double>> RT, int option = 0) {
            var args = new object[] { KC, AC, RA, TC, RT, option };
            return (bool)PermutedExecutionServices2.ExecuteMethod(this, "dc2977723a4d43f5bc142d1ac59325ff", "<permutation-id>", args, null, null);
        }
    }
}
