/*
 * Runs the iteration and phase control for the feasibility solve, and fills the adaptive-mesh
 * control fields. StepDone tests convergence on the Val entry "∫p·∆u" against the values from the
 * last two iterations, which it keeps in Val. When the step has not stopped, StepDone calls
 * IterateUpdate, which clears RBE, sets the stress-update level, transforms stress if needed and
 * composes the system; when it has stopped, StepDone calls IterateClear. PhaseDone then decides
 * whether the phase takes another step. FormAdpControls works on its own: it averages element
 * values into nodal fields in the mesh's AdaptControl table.
 */
using Telmeza.G3.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Telmeza.Mesh;
using SolviVia.Model;
using Telmeza.Extensions;
using Telmeza.Fem;
using Synevan.Numeric;
using SolviVia.Model.Enums;
using Synevan.Data;
using SolviVia.Model.Extensions;
using SolviVia.Model.Results;
using Telmeza.G3.Features;
using Synevan.Localize;

namespace Telmeza.G3.Analyses
{
    public partial class G3Feasibility_Solve : G3Solve
    {
        public G3Feasibility_Solve(G3Analysis analysis) : base(analysis)
        { Analysis = analysis; }

        /// <summary>
        /// The phase ends when termination is requested, when the step is not solved, or when the
        /// step count passes maxStp. phsStp is only advanced when termination is not requested
        /// while results exist, because the first clause short-circuits the rest.
        /// </summary>
        public override bool PhaseDone(ref int phsStp, ref int maxStp, bool solved) =>
         (Progress.MustTerminate && (HasResults || Analysis.HasResults)) ||
         ++phsStp > maxStp || !solved || Progress.MustTerminate;

        /// <summary>
        /// Returns true when the step stops iterating and false after an update, so the caller
        /// calls it again.
        /// </summary>
        public override bool StepDone(ref int stpItr, ref int maxItr, ref bool solved)
        {
            var iterate = false;
            var convgd = true;
            solved = true;

            // check for heuristic
            if (StpMaxItr > 1)
            {
                // Relative change of ∫p·∆u since the last iteration, with the divisor floored at
                // 1E-8. For example, a previous value of 1.02 and a current value of 1.00 give dlt
                // = 0.02.
                var dlt = Math.Abs((Val["∫p·∆uᶦᵗʳ"] - Val["∫p·∆u"]) / Math.Max(1E-8, Math.Abs(Val["∫p·∆u"])));
                convgd = Math.Abs(Val["∫p·∆u"]) < 1E-9 || dlt < Par["ConvergeTol"];
                // Also accepts a match with the value from two iterations back once stpItr passes
                // FlipItr, so a solution that alternates between two states still counts as
                // converged.
                convgd = convgd || Math.Abs((Val["∫p·∆uᶦᵗʳ²"] - Val["∫p·∆u"]) / Math.Max(1E-8, Math.Abs(Val["∫p·∆u"]))) < Par["ConvergeTol"] && stpItr > Par["FlipItr"];
                // An infeasible solver status stops the step even without convergence.
                iterate = convgd || Log["Solver Status"] == Resources.Anl.Sol_Infeasible;

                // Shifts the history in this order so the old previous value becomes the two-back
                // value before the previous value is overwritten.
                Val["∫p·∆uᶦᵗʳ²"] = Val["∫p·∆uᶦᵗʳ"];
                Val["∫p·∆uᶦᵗʳ"] = Val["∫p·∆u"];

                // A converged result only counts as solved within the iteration limit.
                solved = convgd && !(stpItr > maxItr);
            }

            // prelim checks
            if ((iterate = iterate || ++stpItr > maxItr) && !convgd)
            {
                // Because the condition above short-circuits, stpItr is only incremented when no
                // stop was already decided. The count then tells apart running out of iterations
                // (a warning, solved unchanged) from a non-converged stop (an error, solved
                // false).
                if (stpItr > maxItr)
                {
                    Progress.WriteLine(EProgressPage.Solver,
                        Analysis.Stage.Name + ": Maximum number of iterations exceeded in " + anlPhs.ToString() + " - check results", EProgressIcon.Warning);
                }
                else
                {
                    Progress.WriteLine(EProgressPage.Solver,
                        Analysis.Stage.Name + ": " + anlPhs.ToString() + " could not be solved", EProgressIcon.Error);
                    solved = false;
                }
            }

            // iterate or update solution
            if (!iterate)
                iterate = IterateUpdate();
            else IterateClear();

            return iterate;
        }

        /// <summary>
        /// Returns true at once, so the feasibility solve never runs adaptive refinement rounds.
        /// </summary>
        public override bool AdaptDone(int phsStp, ref int adpItr, int adpNum, bool solved) => true;

        public override void StepUpdate() { }


        /// <inheritdoc/>
        public override bool IterateUpdate(bool stepUpdate = false)
        {
            // IterateUpdate returns this unchanged false, so StepDone keeps iterating after each
            // update.
            var transform = false;
            var optStr = 4;
            var update = 4;
            var updStr = 4;

            RBE.Clear();
            // Rebuilds the right-hand-side terms on each call, with only RBELoad at factor 1.
            RBE.Add(RBELoad, 0, 0, false, 1d);

            // implicit constraint
            updStr = Math.Min(updStr, Analysis.Info.GetValue("LinearPlastic", true) ? 3 : 1);

            // The stress transform only applies when the stiffness has UXXodd DOFs.
            if (updStr < 4 && K.ContainsKey(EFEDofType.UXXodd))
                FormTransformStress(K, AC, RA, TC, RT, updStr);

            // update is fixed at 4, so optStr equals updStr.
            optStr = Math.Min(update, updStr);

            // Compose
            Compose(K, AC, RA, TC, RT, optStr);

            return transform;
        }

        /// <summary>
        /// A null list leaves the existing controls untouched.
        /// </summary>
        public override void FormAdpControls(Dictionary<string, AdaptControl> ctrLst = null)
        {
            if (ctrLst == null)
                return;

            var asm = Analysis.Asm;
            var fem = Analysis.Fem;
            var dim = Analysis.Mesh.Dim;
            var bck = Analysis.Mesh.Bck;
            var xdic = Analysis.Var;

            var ctrVec = new double[dim];
            // Counts how many element contributions each node receives, so that sums can be
            // averaged.
            var nodCtr = Vec.Init(new double[bck.NodSze.Length], 0);

            foreach (var key in ctrLst.Keys)
            {
                // clear node control counter
                Vec.Init(nodCtr, 0);

                string contrType;

                // initialise control
                bck.AdpCtr[contrType = key] = new AdaptControl(ctrLst[key].Opt, ctrLst[key].Wgh, 0);
                bck.AdpCtr[contrType].Var = new double[bck.NodSze.Length];

                // cycle simplices per dim
                foreach (var sdim in Analysis.Mesh.Dom.Keys)
                    foreach (var nodIdx in bck.NodSmp[sdim].Keys) // cycle nodes on simplex dim
                    {
                        // nodal coords
                        var nodCrd = bck.NodCrd[nodIdx];

                        foreach (var smpIdx in bck.NodSmp[sdim][nodIdx])
                        {
                            var smp = bck.Smp[sdim][smpIdx];

                            // only form for simplices that have FE's
                            if (fem.SmpDic.ContainsKey(smp))
                                foreach (G3FElement elt in fem.SmpDic[smp].Where(e => (e as G3FElement).Fea is G3Substance && e.Nod.ContainsKey(EFEDofType.UXXodd)))
                                {
                                    var typ = elt.Fea.GetType();

                                    // Each value is divided by the absolute simplex size and
                                    // clipped at zero. A key not listed here adds nothing but
                                    // still raises the counter, so its field stays zero and is
                                    // removed below.
                                    switch (contrType)
                                    {
                                        case "Multiplier":
                                            bck.AdpCtr[contrType].Var[nodIdx] += Math.Max(0, elt.GetVarValue(
                                                xdic["λ"], EFEDofType.UXXodd, null, nodCrd, null)[0] / Math.Abs(elt.Smp.Sze));

                                            break;

                                        case "TotalPower":
                                            bck.AdpCtr[contrType].Var[nodIdx] += Math.Max(0, elt.GetVarValue(
                                                xdic["∫σ′·∆εᵈ"], EFEDofType.UXXodd, null, nodCrd, null)[0] / Math.Abs(elt.Smp.Sze));

                                            break;

                                        case "ShearPower":
                                            // On the full mesh dimension ShearPower uses
                                            // ∫dσ′·d∆εᵈ, and on lower dimensions it uses ∫σ′·∆εᵈ.
                                            bck.AdpCtr[contrType].Var[nodIdx] += Math.Max(0, elt.GetVarValue(sdim != dim ?
                                               xdic["∫σ′·∆εᵈ"] : xdic["∫dσ′·d∆εᵈ"], EFEDofType.UXXodd, null, nodCrd, null)[0] / Math.Abs(elt.Smp.Sze));

                                            break;
                                    }
                                    // raise nodal control cnt
                                    ++nodCtr[nodIdx];
                                }
                        }
                    }

                // average control values
                for (int i = 0; i < bck.NodSze.Length; ++i)
                {
                    // For example, contributions 2, 4 and a clipped −1 (counted as 0) give 6/3 =
                    // 2. Floored at 1, so untouched nodes stay 0.
                    bck.AdpCtr[contrType].Var[i] /= Math.Max(1, nodCtr[i]);
                }

                double maxVal = Vec.MaxValAbs(bck.AdpCtr[contrType].Var), adjVal = (maxVal * 1E-16);

                // Fields whose largest magnitude is at most 1e-12 are removed. Otherwise every
                // tiny value is lifted to 1E-16 times the maximum.
                if (maxVal > 1e-12)
                {
                    // ensure no nodes are < 1E-16max for graph
                    for (int i = 0; i < bck.NodSze.Length; ++i)
                    {
                        if (Math.Abs(bck.AdpCtr[contrType].Var[i]) < adjVal)
                            bck.AdpCtr[contrType].Var[i] = adjVal;
                    }
                }
                else
                {
                    bck.AdpCtr.Remove(contrType);
                }
            }
        }
    }
}
