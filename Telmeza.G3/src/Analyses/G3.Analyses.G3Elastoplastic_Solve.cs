using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Telmeza.Conic;
using Telmeza.Extensions;
using Synevan.Common;
using Rs = Synevan.Localize.Resources.Anl;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Telmeza.Fem;
using Telmeza.Mesh.D3;
using static Telmeza.Extensions.Tables;

///<summary>Implements G3Analysis methods to solve 3D elasto-plastic problems.</summary>
namespace Telmeza.G3.Analyses {
  public class G3Elastoplastic_Solve : G3Elastic_Solve {

    public G3Elastoplastic_Solve(G3Analysis analysis) : base(analysis) { Analysis = analysis; }

    /// <summary>Calculates step-state after solution and initiates new step calculation</summary>
    /// <param name="phsStp">phsStp is a running count of no steps in current phase.</param>
    /// <param name="maxStp">maxStp is the number of steps to be taken in this phase. It is calculated in G3Analysis.LoadVertex based
    /// on the type of analysis and number of advances.</param>
    /// <param name="solved">Flag showing whether the solver accepted the problem as solved.</param>
    public override bool PhaseDone(ref int phsStp, ref int maxStp, bool solved) {
      if(Progress.MustTerminate && (HasResults || Analysis.HasResults)) return true;
      Reset = false;
      // The step counter is advanced before the comparison, so the phase ends once the incremented
      // count passes maxStp; a failed solve also ends it at once.
      bool done = ++phsStp > maxStp || !solved;

      // Work totals are accumulated before the state is copied to the "ₒ" vectors below, so they
      // include this step's increments.
      Val["∫σ′·C·σ′"] += Val["½∫∆σ′·C·∆σ′"];
      Val["∫p·u"] += Val["∫p·∆u"];
      Val["uᵗᵒᵗ"] = Var["u"].FindMaxDisplacement(Analysis.Fem, true, true) / SclFct["Length"];
      Var["∑∆u"] = Vec.Plus(Var["∑∆u"], Var["∆u"]);
      Val["αᵗᵒᵗ"] += OptCtr[EOptControl.Step];

      //If this phase is an advance, or a reduction, then we must update the progress log.
      if(progress["LoadStep"] != null) {
        //The individual switches are put within here so that they can add relevant log entry
        switch(Analysis.Asm.LoadControl) {
          case ELoadControl.Static:
            progress["LoadStep"].UpdateProgressPlot(Rs.Plt_AnalysisPlot, "Load", Val["∫p·u"] / SclFct["Work"], Val["αᵗᵒᵗ"]);
            break;
          case ELoadControl.RefDisplacement:
            var uLst = Analysis.Asm.RBE["Support"];
            // Norm over only the support rows of the accumulated displacement, e.g. increments 3
            // and 4 on two rows give 5.
            var uVec = Math.Sqrt(uLst["uʳᵒʷ"].Aggregate(0d, (a, b) => a + Var["∑∆u"][b.Key] * Var["∑∆u"][b.Key]));
            var RVec = Math.Sqrt(uLst["uʳᵒʷ"].Aggregate(0d, (a, b) => a + Var["R"][b.Key] * Var["R"][b.Key]));
            progress["LoadStep"].UpdateProgressPlot(Rs.Plt_AnalysisPlot, "Load", uVec, RVec);
            break;
        }
        // One is added because phsStp has already been incremented past the step just finished.
        double progressPerc = (phsStp + 1) * 100d / NumStp;
        progress["LoadStep"].StageProgress = progressPerc; //Percentage complete
      }
      if(stream != null) Vec.Write(Var["σ′ₒ"], stream, "Vector of initial Stresses in StepUpdate - Stepping");

      //Conclude the current phase
      Val["α max"] = Math.Max(Val["α max"], Val["αᵗᵒᵗ"]);
      // The converged state becomes the baseline that StepDone rolls back to if a later step
      // fails.
      Var["σ′ₒ"] = Vec.CopyTo(Var["σ′"], Var["σ′ₒ"]);
      Var["εₒ"] = Vec.CopyTo(Var["ε"], Var["εₒ"]);
      Var["εᵖₒ"] = Vec.CopyTo(Var["εᵖ"], Var["εᵖₒ"]);
      Var["εᵉₒ"] = Vec.CopyTo(Var["εᵉ"], Var["εᵉₒ"]);
      Var["uₒ"] = Vec.CopyTo(Var["u"], Var["uₒ"]);
      Val["αₒ"] = Val["αᵗᵒᵗ"];

      //If not done, initiate next step by changing the load factor and updating the external work vector
      if(!done) { //Reset cumulative work-related variables
        // Both previous-work entries are set to double.MaxValue so the first convergence test of
        // the next step cannot pass against stale work.
        Val["∫p·∆uᶦᵗʳ"] = double.MaxValue;
        Val["∫p·∆uᶦᵗʳ²"] = double.MaxValue;
        switch(Analysis.Asm.LoadControl) {
          //We set the next RBE external work
          case ELoadControl.Static: //We add RBELoad to RBEStep, modified with weight factor, saved in RBELoad
            Vec.Add(RBELoad, RBEStep, 0, 0, false, OptCtr[EOptControl.Step]);
            RBEWork = new Dictionary<int, double>(RBELoad);
            // RBEWork starts as a copy of the updated load and then has the internal force from
            // the stored initial stress subtracted, giving an out-of-balance vector.
            Vec.Add(RBEWork, Analysis.Asm.MS["Be,σ"].MultV(Var["σ′ₒ"]), 0, 0, false, -1);  //Note subtracting this term!
            break;
        }
        // When the counter has run exactly one past maxStp, maxStp is raised by one so stepping
        // continues instead of stopping.
        if(phsStp == maxStp + 1) maxStp = maxStp + 1; //Entered a convergency check - extend stepping internal counter
        StepUpdate();
      } else { //Conclude current computational phase and now switch to next
        if(anlPhs == Analysis.Phases.Last()) { //Final phase of this analysis, so must save results. Being more careful if σ3 = 0 at equilibrium
          // On the last phase the stress is taken from "σ′ᵣ" when it exists, replacing the
          // equilibrium stress.
          if(Var.ContainsKey("σ′ᵣ")) Var["σ′"] = Vec.CopyTo(Var["σ′ᵣ"], Var["σ′"]);
        } else { //Save equilibrium state in new variable(s) since a new analysis phase will be instigated
          // Each "ᵢ" vector is allocated only on first use and then overwritten, so later phases
          // reuse the same array.
          if(!Var.ContainsKey("σ′ᵢ")) Var["σ′ᵢ"] = new double[Var["σ′"].Length];
          Var["σ′ᵢ"] = Vec.CopyTo(Var["σ′"], Var["σ′ᵢ"]);
          if(!Var.ContainsKey("εᵢ")) Var["εᵢ"] = new double[Var["ε"].Length];
          Var["εᵢ"] = Vec.CopyTo(Var["ε"], Var["εᵢ"]);
          if(!Var.ContainsKey("εᵖᵢ")) Var["εᵖᵢ"] = new double[Var["εᵖ"].Length];
          Var["εᵖᵢ"] = Vec.CopyTo(Var["εᵖ"], Var["εᵖᵢ"]);
          if(!Var.ContainsKey("εᵉᵢ")) Var["εᵉᵢ"] = new double[Var["εᵉ"].Length];
          Var["εᵉᵢ"] = Vec.CopyTo(Var["εᵉ"], Var["εᵉᵢ"]);
          if(!Var.ContainsKey("uᵢ")) Var["uᵢ"] = new double[Var["u"].Length];
          Var["uᵢ"] = Vec.CopyTo(Var["u"], Var["uᵢ"]);
        }
      }
      return done || Progress.MustTerminate;
    }

    /// <summary>Checks for iteration if convergence tolerance is met
    /// During all non-final iterations,  Pbase is held but σ′ᵢ and ∆u change, so must recalculate external work vector for each iteration</summary>
    /// <param name="stpItr">Iteration counter for stepping</param>
    /// <param name="maxItr">The maximum number of iterations permitted</param>
    /// <param name="solved">Flag indicating if the problem as been solved</param>
    public override bool StepDone(ref int stpItr, ref int maxItr, ref bool solved) {
      // The factor is recorded before this iteration may change it.
      Par["psiFctOld"] = Par["psiFct"];
      bool done = false, notSolved = true;
      solved = true;
      //Always solve at least twice (stepItr==1) then test for equilibrium convergence. 
      if(StpMaxItr > 1) {
        // An infeasible, unbounded or non-converged solver status is handled apart from the work
        // test.
        if(Log["Solver Status"] == Rs.Sol_Infeasible || Log["Solver Status"] == Rs.Sol_Infinite || Log["Solver Status"] == Rs.Sol_NotConverged) {
          // The step is accepted as it stands when the flow is already associated, a reset has
          // already happened, or psiFct is already 1; this prevents repeated resets.
          if(Analysis.Info.GetValue("Associated", true) || Reset || Par["psiFct"] == 1) {
            //Accept this load - irrespective of any irregularities in the solution
            notSolved = false;
            done = true;
          } else { //There's a problem with the analysis, reset back to last step and put in associated
            // Otherwise the step is rolled back to the last converged state, associated flow is
            // switched on and the iteration count restarts from zero.
            Reset = true;
            Var["σ′"] = Vec.CopyTo(Var["σ′ₒ"], Var["σ′"]);
            Var["u"] = Vec.CopyTo(Var["uₒ"], Var["u"]);
            Var["ε"] = Vec.CopyTo(Var["εₒ"], Var["ε"]);
            Var["εᵖ"] = Vec.CopyTo(Var["εᵖₒ"], Var["εᵖ"]);
            Var["εᵉ"] = Vec.CopyTo(Var["εᵉₒ"], Var["εᵉ"]);
            Val["∫p·∆uᶦᵗʳ"] = double.MaxValue;
            Val["∫p·∆uᶦᵗʳ²"] = double.MaxValue;
            Par["psiFct"] = 1; //Turn on the Asso SC flow rule
            stpItr = 0;
            IterateClear();
          }
        } else {
          //Check the convergence of the work dissipated now with the work dissipated in the previous iteration.
          //First iteration, StpMaxItr = 1, is dummy - this ensures at least two iterations - must be at least 2 as can't otherwise tell if equilibrium
          double convTol = Math.Abs(Val["∫p·∆uᶦᵗʳ"] - Val["∫p·∆u"]) / Math.Max(1e-8, Math.Abs(Val["∫p·∆u"]));
          //Assume done unless there are extenuating circumstances
          done = ((Par["psiFct"] == 0 && Math.Abs(Val["½∫∆σ′·C·∆σ′"]) < 1e-9) || Math.Abs(Val["∫p·∆u"]) < 1e-9) || (convTol < Par["ConvergeTol"]);
          //Sometimes get a work bouncing effect, so if work0=work2 this is true convergence.
          done = done || (Math.Abs(Val["∫p·∆uᶦᵗʳ²"] - Val["∫p·∆u"]) / Math.Max(1e-8, Math.Abs(Val["∫p·∆u"])) < Par["ConvergeTol"] && stpItr > Par["FlipItr"]);
          // Reaching this branch means the solver returned a usable result, so notSolved only
          // stays true while work has not converged.
          notSolved = done;

          //Work 2 steps ago, used to test for convergence using work-state oscillation. This convergence test was put in to overcome the situation where the material point has to move a small distance away from the yield surface leading to a major referal site for an SC (in an iteration) leading to an elastic unload point (the point at which the material is located falls outside of the yield surface), followed by a normality yield point leading to SC referal before seeing elastic unload.
          Val["∫p·∆uᶦᵗʳ²"] = Val["∫p·∆uᶦᵗʳ"]; //Work 2 steps ago
          // The two-deep work history shifts only here, so the oscillation test compares with the
          // value from two iterations back.
          Val["∫p·∆uᶦᵗʳ"] = Val["∫p·∆u"]; //Work in previous step
        }
      }
      // Iterations beyond maxItr force the step to end even when it has not converged.
      done = done || ++stpItr > maxItr;
      if(!notSolved && done) {
        // Running out of iterations only warns; any other unsolved end marks the problem as not
        // solved.
        if(stpItr > maxItr) {
          Progress.WriteLine(EProgressPage.Diagnose, Analysis.Stage.Name + ": Maximum number of iterations exceeded in " + anlPhs.ToString() + " - check results", EProgressIcon.Warning);
        } else {
          Progress.WriteLine(EProgressPage.Diagnose, Analysis.Stage.Name + ": " + anlPhs.ToString() + " could not be solved", EProgressIcon.Error);
          solved = false;
        }
      }
      if(!done) {
        done = IterateUpdate();
      } else {
        IterateClear();
      }
      return done;
    }

    /// <summary>Finalises stepping transition.</summary>
    /// <param name="phsStp">Step counter in the current analysis phase</param>
    /// <param name="adpItr">Adaptivity iteration counter</param>
    /// <param name="adpNum">Number of adaptivity iterations</param>
    /// <param name="solved">Flag indicating if the problem has been solved</param>
    /// <returns>Flag indicating termination - always returns true</returns>
    public override bool AdaptDone(int phsStp, ref int adpItr, int adpNum, bool solved) {
      return true;
    }

    /// <summary>Finalises stepping. In plastic analysis, we reuse the IterateCalc method, using it to calculate  εᵖ, σ′ᵈ and εᵗ using the converged (=final equilibrium) ∆u.</summary>
    public override void StepUpdate() {
      adapted = false;
      IterateUpdate(true);
    }

    public double SetPsiFactor(int stpItr) {
      double psiRate = Info.GetValue("psiRate", 0.5);
      // Outside the first phase step with no reset, psi is 0; on the first iteration it is 1;
      // later it drops by psiRate per call, never below 0.
      return phsStp != 1 && !Reset ? 0d
        : this.stpItr == 1 ? 1d
        : Math.Max(0, Par["psiFct"] - psiRate);
    }

    /// <summary>Aggregates adaptive controls over all features for substance multipliers using material points</summary>
    /// <param name="ctrLst">Controls list, keyed by control name. Optional.</param>
    public override void FormAdpControls(Dictionary<string, AdaptControl> ctrLst = null) {
      // A null list leaves the existing background controls as they are.
      if(ctrLst == null) return;

      G3Assemble Asm = Analysis.Asm;
      G3FEM Fem = Analysis.Fem;
      int dim = Analysis.Mesh.Dim; D3Back Bck = Analysis.Mesh.Bck;
      double[] pVec = new double[dim];
      //Go through Nod, σ′ᵈ and εᵖ controls twice - once to aggregate and once to average
      double[] Sum = Vec.Init(new double[Bck.NodSze.Length], 0);
      foreach(var key in ctrLst.Keys) {
        Vec.Init(Sum, 0);
        string lkey = key;
        if(Bck.AdpCtr.ContainsKey(lkey)) {
          // Each listed control is rebuilt from scratch with a node-sized value array, whether or
          // not it was present before.
          Bck.AdpCtr[lkey] = new AdaptControl(ctrLst[key].Opt, ctrLst[key].Wgh, 0);
          Bck.AdpCtr[lkey].Var = new double[Bck.NodSze.Length];
        } else {
          Bck.AdpCtr.Add(lkey, new AdaptControl(ctrLst[key].Opt, ctrLst[key].Wgh, 0));
          Bck.AdpCtr[lkey].Var = new double[Bck.NodSze.Length];
        }
        //Aggregate adaptive control for nodes - using simplices where there are material points which will have the substance in question
        foreach(var mp in Analysis.Mesh.Dom.Keys) { //Go through the stencils
          foreach(var iNod in Bck.NodSmp[mp].Keys) { //Go through each node in the stencil
            double[] X = Bck.NodCrd[iNod];
            foreach(var iSmp in Bck.NodSmp[mp][iNod]) { //Go through each simplex in the stencil that this node lies in
              var smp = Bck.Smp[mp][iSmp];
              // Only substance elements that carry displacement DOFs add to a node; other elements
              // neither add nor raise the count.
              if(Fem.SmpDic.ContainsKey(smp)) foreach(var fe in Fem.SmpDic[smp].Where(f => (f as G3FElement).Fea is G3Substance && f.Nod.ContainsKey(EFEDofType.Utx))) {
                  Type t = (fe as G3FElement).Fea.GetType();
                  switch(lkey) {
                    case "Multiplier": //Units length  times load (weight, distributed, point) Forces/Length. Each constitutive equation times the simplex size to get a multiplier type. The average: simply add in up and divide by number of points
                      // Each value is divided by the simplex size and clipped at zero, so negative
                      // contributions are ignored.
                      Bck.AdpCtr[lkey].Var[iNod] += Math.Max(0, (fe as G3FElement).GetVarValue(Var["λ"], EFEDofType.None, null, X)[0] / Math.Abs(fe.Smp.Sze));
                      break;
                    case "TotalPower": //Units of power: Force*Length/Time = Energy/Time = Work/Time. The average: simply add in up and divide by number of points
                      Bck.AdpCtr[lkey].Var[iNod] += Math.Max(0, (fe as G3FElement).GetVarValue(Var["∫σ′·∆εᵈ"], EFEDofType.None, null, X)[0] / Math.Abs(fe.Smp.Sze));
                      break;
                    case "ShearPower": //Power of volumetric strain, εᵈ = εᵈᵖ (to keep in line with SNAC). The average: power component is scalar
                      Bck.AdpCtr[lkey].Var[iNod] += Math.Max(0, (fe as G3FElement).GetVarValue(mp == dim ? Var["∫dσ′·d∆εᵈ"] : Var["∫σ′·∆εᵈ"], EFEDofType.None, null, X)[0] / Math.Abs(fe.Smp.Sze));
                      break;
                    case "ElasticEnergy":
                      Bck.AdpCtr[lkey].Var[iNod] += Math.Max(0, (fe as G3FElement).GetVarValue(Var["∫∆σ′·∆εᵉ"], EFEDofType.None, null, X)[0] / Math.Abs(fe.Smp.Sze));
                      break;
                  }
                  // The count rises once per contributing element, even for keys that match no
                  // case.
                  Sum[iNod]++;
                }
            }
          }
        }
        //Average the aggregation only using the number of non-zero multipliers
        for(int iNod = 0; iNod < Bck.NodSze.Length; iNod++) {
          // Nodes with no contributions divide by 1 and keep zero instead of producing NaN.
          Bck.AdpCtr[lkey].Var[iNod] /= Math.Max(1, Sum[iNod]);
        }
        //Normalise then remove dead nodes (that will be passed over for triangulation)
        double mval = Vec.MaxValAbs(Bck.AdpCtr[lkey].Var), minval = mval * 1e-16;
        // Values under 1e-16 of the maximum are raised to that floor so no node holds zero; a
        // control whose maximum is at most 1e-12 is dropped entirely.
        if(mval > 1e-12) { //No point having adaptivity if the maximum value within a control set is too small
          for(int itr = 0; itr < Bck.NodSze.Length; itr++)
            if(Math.Abs(Bck.AdpCtr[lkey].Var[itr]) < minval) Bck.AdpCtr[lkey].Var[itr] = minval;
        } else Bck.AdpCtr.Remove(lkey);
      }
    }
  }
}
