using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Telmeza.Conic;
using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Synevan.Data;
using Synevan.Localize;
using Synevan.Numeric;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Analyses
{
    /// <summary>
    /// Old solve method for K0-Procedure
    /// </summary>
    public class G3K0_Solve : G3Solve
	{
        #region   Constructor ........................................................................
        /// <summary>
        /// Stores the analysis to be solved
        /// </summary>
        public G3K0_Solve(G3Analysis analysis)
            : base(analysis)
        {
            Analysis = analysis;
        }
        #endregion
        #region   Solve methods .....................................................................
        /// <summary>
        /// Performs analysis-specific preparations before solving
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PreSolve() 
        { 
            object[] args = new object[0];
            PermutedExecutionServices2.ExecuteMethod(this, "1fa403003a4941ccb367dfa1ff58dbe1", "PERMUTATION_ID_PLACEHOLDER", args, null, null);
        }
        /// <summary>
        /// Considers any analysis-specific techniques to start a new phase
        /// </summary>
        /// <param name="start">
        /// Should analysis-specific techniques to start a new phase be considered?
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool PrePhase(bool start = true) 
        { 
            object[] args = new object[] {start};
            var result = PermutedExecutionServices2.ExecuteMethod(this, "844b889066bc40108219f24dc2dbcedc", "PERMUTATION_ID_PLACEHOLDER", args, null, null);
            return (bool) result;
        }
        /// <summary>
        /// Scales the quadratic cone matrix corresponding to key 
        /// with analysis-specific scale factor
        /// </summary>
        /// <param name="key">The key identifyig the quad cone matrix</param>
        /// <param name="Quad">The quadratic cone matrix</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ScaleQuad(string key, Sparse Quad)
        {
            object[] args = new object[] {key, Quad};
            PermutedExecutionServices2.ExecuteMethod(this, "02db85072a4b4ea0aecb0659c6d9eca0", "PERMUTATION_ID_PLACEHOLDER", args, null, null);
        }
        /// <summary>
        /// Checks if solving of phase is done
        /// </summary>
        /// <param name="phsStp">Holds current phase step.  Can be 
        /// incremented if adaptation is to start a new hase</param>
        /// <param name="maxStp">Holds the maximum number of phase steps
        /// i.e. the number of adaptation steps to be performed.
        /// Can be changed here</param>
        /// <param name="solved">Holds the convergence status of the phase
        /// as solved in MosekGPSolve.  If no variables in the stage are 
        /// given an upper bound >= 0, then solved should always be true</param>
        public override bool PhaseDone(ref int phsStp, ref int maxStp, bool solved)
        {
            // On a termination request, stop at once only if there are results to show. Otherwise
            // the check below decides.
            if (Progress.MustTerminate && (HasResults || Analysis.HasResults)) return true;     // to terminate GUI
            // The prefix increment advances the phase counter on every call, even when the phase
            // failed.
            return ++phsStp > maxStp || !solved || Progress.MustTerminate;
        }
        /// <summary>
        /// Checks if solving of step is done
        /// </summary>
        /// <param name="stpItr">Holds current step iteration</param>
        /// <param name="maxItr">Holds the maximum allowed step iterations</param>
        /// <param name="solved">Holds convergence status of the step
        /// Set here</param>
        /// <returns>True if solving of step is done</returns>
        public override bool StepDone(ref int stpItr, ref int maxItr, ref bool solved)
        {
            bool converged = false;
            bool done = true;
            solved = true;
            #region      Are we done yet
            if (StpMaxItr > 1)
            {
                // Relative change of the external work between this iteration and the last, with
                // the divisor floored at 1e-8 so a near-zero work gives no division by zero.
                // Example: 1.01 before and 1.00 now gives rErr = 0.01.
                double rErr = Math.Abs((Val["∫p·∆uᶦᵗʳ"] - Val["∫p·∆u"]) / Math.Max(1e-8, Math.Abs(Val["∫p·∆u"])));
                done = Math.Abs(Val["½∫∆σ′·C·∆σ′"]) < 1e-9 || Math.Abs(Val["∫p·∆u"]) < 1e-9 || rErr < Par["ConvergeTol"];
                // Also accepts agreement with the value from two iterations back, but only after
                // FlipItr iterations. This catches a solution alternating between two states that
                // would never meet the one-step test.
                done |= Math.Abs((Val["∫p·∆uᶦᵗʳ²"] - Val["∫p·∆u"]) / Math.Max(1e-8, Math.Abs(Val["∫p·∆u"]))) < Par["ConvergeTol"] && stpItr > Par["FlipItr"];
                converged = done || (string)Log["Solver Status"] == Resources.Anl.Sol_Infeasible;
                // The history shifts only after both tests have read the old values. Moving these
                // lines earlier would compare the work with itself.
                Val["∫p·∆uᶦᵗʳ²"] = Val["∫p·∆uᶦᵗʳ"];
                Val["∫p·∆uᶦᵗʳ"] = Val["∫p·∆u"];
                solved = done && stpItr <= maxItr;
            }
            #endregion
            // The counter advances on every call, also when StpMaxItr is 1 or less and the block
            // above is skipped. In that case the step ends once the count passes maxItr.
            converged = converged || ++stpItr > maxItr;
            if (!done && converged)
            {
                if (stpItr > maxItr)
                {
                    Progress.WriteLine(EProgressPage.Navigation, Analysis.Stage.Name + ": Maximum number of iterations exceeded in " + anlPhs.ToString() + " - check results", EProgressIcon.Warning);
                }
                else
                {
                    Progress.WriteLine(EProgressPage.Navigation, Analysis.Stage.Name + ": " + anlPhs.ToString() + " could not be solved", EProgressIcon.Error);
                    solved = false;
                }
            }
            // When not converged, the result of the update is returned as the convergence flag.
            // When converged, the iteration state is cleared instead.
            if (!converged) converged = IterateUpdate();
            else IterateClear();
            return converged;
        }
        /// <summary>
        /// Considers an analysis-specific stopping criterion considering step
        /// and phase counters, to stop adaptation over new phases
        /// </summary>
        /// <param name="phsStp">Holds current phase step (new phase step
        /// when done solving the previous phase)</param>
        /// <param name="adpItr">Holds current adaptation iteration when done
        /// solving the phase.  Can be changed here</param>
        /// <param name="adpNum">Holds the maximum number of allowed adaptatio
        /// iterations over the different phases</param>
        /// <param name="solved">Holds the convergence status of the phase
        /// as solved in MosekGPSolve.  If no variables in the stage are 
        /// given an upper bound >= 0, then solved should always be true</param>
        /// <returns>True if adaptation is done</returns>
        public override bool AdaptDone(int phsStp, ref int adpItr, int adpNum, bool solved)
        {
            // Adaptation always ends after the first phase.
            return true;
        }
        /// <summary>
        /// Performs analysis-specific updating of the fundamental conic variables 
        /// after a new phase, implicitly holding the direct values 
        /// of the fundamental variables and the constraint quantities
        /// </summary>
        public override void StepUpdate() 
        {
            IterateUpdate(true);
        }
        /// <summary>
        /// Performs analysis-specific iteration updating after a new iteration
        /// </summary>
        /// <param name="stepUpdate">Should iteration updates be forced or potentially be cloned
        /// from last update</param>
        public override bool IterateUpdate(bool stepUpdate = false)
        {
            bool change = false;
            int Dim = 4;
            if (useObj.ContainsKey(EFEDofType.Displacement) && useObj[EFEDofType.Displacement].Count > 0) Dim = 2;
            else Dim = 3;
            Dim = Math.Min(Dim, Analysis.Info.GetValue<bool>("LinearElastic", true) ? 3 : 1);
            // Cleared first so the load is not added again on each iteration.
            RBE.Clear();
            Vec.Add(RBE, RBELoad);
            // Stiffness
            change |= Compose(K, AC, RA, TC, RT, 0);
            return change;
        }
        /// <summary>
        /// Transforms the variables after last step - analysis dependent
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void BackTransformVar() 
        { 
            object[] args = new object[0];
            PermutedExecutionServices2.ExecuteMethod(this, "bbf649c315e04710835002ca90762522", "PERMUTATION_ID_PLACEHOLDER", args, null, null);
        }
        /// <summary>
        /// Forms control fields for adaptive mesh iteration
        /// ctrLst is a dictionary that may hold a number of keys associated
        /// with a field over the mesh nodes (if mesh is an MDBack),
        /// or over the elements (if mesh is a DBack (MBack))
        /// With the keys, adaptation is controlled in an analysis-specific manner.
        /// ctrLst[any key which is defined over the mesh nodes or elements].Opt indicate how 
        /// the control is used.
        /// Opt = -1 indicates that this key only represents a result, 
        /// Opt =  0 indicates that mesh is to be refined where field is large
        ///          weighted by corresponding ctrLst[.Opt].Wgh values
        /// Opt =  1 indicates that mesh is to be coarsated where field is small
        ///          weighted by corresponding ctrLst[.Opt].Wgh values
        /// If not set, the field will be set equal Opt * Wgh
        /// </summary>
        public override void FormAdpControls(Dictionary<string, Extensions.AdaptControl> ctrLst = null)
        {
            if (ctrLst == null) return;
            var Asm = Analysis.Asm;
            var Fem = Analysis.Fem;
            var Dim = Analysis.Mesh.Dim;
            var Bck = Analysis.Mesh.Bck;
            double[] loc = new double[Dim];
            var count = Vec.Init(new double[Bck.NodSze.Length], 0.0);
            foreach (var key in ctrLst.Keys)
            {
                // The per-node element count is reset for each key, so averages do not mix fields.
                Vec.Init(count, 0.0);
                // This copy is what the switch and the control store use below.
                var k = key;   // pass value without letting foreach change it
                Bck.AdpCtr[k] = new Extensions.AdaptControl(ctrLst[key].Opt, ctrLst[key].Wgh, 0);
                Bck.AdpCtr[k].Var = new double[Bck.NodSze.Length];
                foreach (var dim in Analysis.Mesh.Dom.Keys)
                {
                    foreach (var nod in Bck.NodSmp[dim].Keys)
                    {
                        var crd = Bck.NodCrd[nod];
                        foreach (var smp in Bck.NodSmp[dim][nod])
                        {
                            var smx = Bck.Smp[dim][smp];
                            // Samples that have no finite elements give nothing to this node.
                            if (!Fem.SmpDic.ContainsKey(smx)) continue;
                            // Only substance elements carrying displacement freedoms contribute.
                            foreach (var fel in Fem.SmpDic[smx].Where(e => (e as G3FElement).Fea is G3Substance && e.Nod.ContainsKey(EFEDofType.Displacement)))
                            {
                                var lfel = (G3FElement)fel;
                                var felType = lfel.Fea.GetType();
                                switch (k)
                                {
                                    case "Multiplier":
                                        // Value divided by sample size gives a density. Negative
                                        // values are clipped to zero.
                                        Bck.AdpCtr[k].Var[nod] += Math.Max(0.0, lfel.GetVarValue(Var["λ"], EFEDofType.Displacement, null, crd, null, 1)[0] / Math.Abs(lfel.Smp.Sze));
                                        break;
                                    case "TotalPower":
                                        Bck.AdpCtr[k].Var[nod] += Math.Max(0.0, lfel.GetVarValue(Var["∫σ′·∆εᵈ"], EFEDofType.Displacement, null, crd, null, 1)[0] / Math.Abs(lfel.Smp.Sze));
                                        break;
                                    case "ShearPower":
                                        Bck.AdpCtr[k].Var[nod] += Math.Max(0.0, lfel.GetVarValue(dim != Dim ? Var["∫σ′·∆εᵈ"] : Var["∫dσ′·d∆εᵈ"], EFEDofType.Displacement, null, crd, null, 1)[0] / Math.Abs(lfel.Smp.Sze));
                                        break;
                                    default: break;
                                }
                                // Counted for unknown keys too. Such a key stays all zero and is
                                // removed below.
                                count[nod]++;
                            }
                        }
                    }
                }
                // Nodal average over contributing elements. Max(1, count) leaves nodes without
                // elements at zero instead of dividing by zero.
                for (int nod = 0; nod < Bck.NodSze.Length; nod++) Bck.AdpCtr[k].Var[nod] /= Math.Max(1.0, count[nod]);
                var max = Vec.MaxValAbs(Bck.AdpCtr[k].Var);
                // Floor relative to the peak so no node is left at exactly zero. Example: a peak
                // of 2.0 gives a floor of 2e-16.
                var min = max * 1e-16;
                if (max > 1e-12)
                {
                    for (int nod = 0; nod < Bck.NodSze.Length; nod++) if (Math.Abs(Bck.AdpCtr[k].Var[nod]) < min) Bck.AdpCtr[k].Var[nod] = min;
                }
                else Bck.AdpCtr.Remove(k);
            }
        }
#endregion
        #region   Support methods ....................................................................
        /// <summary>
        /// Build cones from substance features
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool Compose(
            SortedList<object, Dictionary<ECone, Cone>> KC, 
            SortedList<object, Dictionary<ECone, CoordList>> AC, 
            SortedList<object, Dictionary<int, double>> RA, 
            SortedList<object, Dictionary<ECone, CoordList>> TC,
            SortedList<object, Dictionary<int, double>> RT, 
            int option = 0)
        {
            object[] args = new object[] {KC, AC, RA, TC, RT, option};
            var result = PermutedExecutionServices2.ExecuteMethod(this, "492db51fac2a40b58a8f07d863b3906c", "PERMUTATION_ID_PLACEHOLDER", args, null, null);
            return (bool) result;
        }
		#endregion

        #region Base access
        /// <summary>
        /// Exposes the inherited scaling, which the override above replaces.
        /// </summary>
        public void BaseScaleQuad(string key, Sparse Quad) => base.ScaleQuad(key, Quad);
        #endregion
    }
}
