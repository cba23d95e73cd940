/*
 * Drives the solver for an elastic stage. It decides when iterations, steps and phases finish, and
 * which stiffness option to rebuild with. It fills the quadrature matrices from the elastic
 * matrices built by G3Elastic_Assemble, and builds node-wise adaptivity fields from elastic
 * energy. The useObj and useQuad lists are shared state. CheckStrain edits them, and IterateUpdate
 * reads them to choose the option passed to Compose. StepDone tracks convergence through values
 * kept in Val between iterations.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.CompilerServices;

using Synevan.Mesh;
using Synevan.Data;

using Telmeza.Fem;
using Telmeza.Extensions;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Telmeza.G3.Elements;
using Telmeza.Mesh;
using Telmeza.Mesh.D3;

using Synevan.Numeric;

using Numeric = Synevan.Numeric;

using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Analyses
{
  public class G3Elastic_Solve : G3Solve
  {
    public G3Elastic_Solve(G3Analysis analysis) : base(analysis) { Analysis = analysis; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void PreSolve()
    {
      PermutedExecutionServices2.ExecuteMethod(this, "cc4de5272660450e815173791a4efeff", "<permutation-id>", new object[0], null, null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool PrePhase(bool start = true)
    {
      // Passes start through PermutedExecutionServices2.ExecuteMethod and casts the returned
      // object to bool.
      return (bool)PermutedExecutionServices2.ExecuteMethod(this, "e969af1d89124f42bbde7c871d9fa302", "<permutation-id>", new object[] { start }, null, null);
    }

    /// <summary>
    /// Returns the stiffness option: 4 leaves the stiffness as it is, and 1 asks for it to be
    /// rebuilt. The internal virtual work objective is added only when the material changes on the
    /// first phase step. Otherwise it is removed and the "σ" quadrature is used instead.
    /// </summary>
    public int CheckStrain()
    {
      bool matChng = Analysis.MaterialChange && phsStp == 1;
      bool material = !matChng;
      int stfNew = 4;

      if (material)
      {
        Var.Remove("∫Cᵢ·σ′ᵢ");
        useObj[EFEDofType.Displacement].Remove("∫Cᵢ·σ′ᵢ");
        useQuad[EFEDofType.Displacement].Add("σ");

        // Once no objective list has entries, the quadratic stiffness and CO are dropped. If a
        // quadratic block was present, a rebuild is requested.
        if (useObj.Values.All((v) => v.Count == 0))
        {
          //Check K matrix is included or not
          CO = null;
          if (K.ContainsKey(EFEDofType.Quadratic))
          {
            K.Remove(EFEDofType.Quadratic);
            stfNew = 1;
          }
        }
      }
      if (matChng)  // not elastic, add internal virtual work
      {
        useObj[EFEDofType.Displacement].Add("∫Cᵢ·σ′ᵢ");
        useQuad[EFEDofType.Displacement].Remove("σ");
      }

      if (useObj.ContainsKey(EFEDofType.Displacement) && useObj[EFEDofType.Displacement].Count > 0)
      {
        stfNew = 1;
      }
      else if (useObj.ContainsKey(EFEDofType.Void) && useObj[EFEDofType.Void].Count > 0 && stpItr == 1)
      {
        stfNew = 1;
      }

      return stfNew;
    }

    internal override void UpdateQuad(EFEDofType dofTyp)
    {
      // FormElastic must run before the MS lookups, because they read the "C,σ" and "Cn,σ"
      // matrices it produces. Each quadrature is set only when its matrix exists and is non-empty.
      // Otherwise the previous entry stays.
      var asm = Analysis.Asm as G3Elastic_Assemble;

      //Form Elastic matrix
      asm.FormElastic();

      //set global elastic matrix
      if (asm.MS.ContainsKey("C,σ") && asm.MS["C,σ"] != null && !asm.MS["C,σ"].IsEmpty) Quad["σ"] = asm.MS["C,σ"].Copy(true);
      if (asm.MS.ContainsKey("C,σ") && asm.MS["C,σ"] != null && !asm.MS["C,σ"].IsEmpty) Tran["σ"] = Quad["σ"];
      if (asm.MS.ContainsKey("Cn,σ") && asm.MS["Cn,σ"] != null && !asm.MS["Cn,σ"].IsEmpty) Norm["σ"] = asm.MS["Cn,σ"].Copy(true);

      StoreQuad();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal override void ScaleQuad(string key, Numeric.Sparse Quad)
    {
      PermutedExecutionServices2.ExecuteMethod(this, "52888ceed9d64c7abe9043c21b49883b", "<permutation-id>", new object[] { key, Quad }, null, null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void BackTransformVar()
    {
      PermutedExecutionServices2.ExecuteMethod(this, "6647cce1aab54a0196a51e52a75d8375", "<permutation-id>", new object[0], null, null);
    }

    public override bool PhaseDone(ref int phsStp, ref int maxStp, bool solved)
    {
      // When termination is requested and results already exist, the phase ends without advancing
      // phsStp.
      if (Progress.MustTerminate && (HasResults || Analysis.HasResults)) return true;

      // Advances phsStp through ref on every other call. The phase ends once it passes maxStp,
      // when the step failed, or on termination.
      return ++phsStp > maxStp || !solved || Progress.MustTerminate;
    }

    public override bool StepDone(ref int stpItr, ref int maxItr, ref bool solved)
    {
      bool exit = false;
      bool convIts = true;
      solved = true;
      if (StpMaxItr > 1)
      {
        // Relative change in external work since the previous iteration, with the divisor floored
        // at 1E-8. For example, 10.0 followed by 10.05 gives 0.005.
        double phi = Math.Abs((Val["∫p·∆uᶦᵗʳ"] - Val["∫p·∆u"]) / Math.Max(1E-8, Math.Abs(Val["∫p·∆u"])));
        // Because && binds tighter than ||, the stpItr > FlipItr condition applies only to the
        // comparison against the penultimate iteration.
        convIts = (Math.Abs(Val["½∫∆σ′·C·∆σ′"]) < 1E-9) || // small energy release
          (Math.Abs(Val["∫p·∆u"]) < 1E-9) || // small external work
          phi < Par["ConvergeTol"] || // small difference in current iteration from the previous
          Math.Abs((Val["∫p·∆uᶦᵗʳ²"] - Val["∫p·∆u"]) / Math.Max(1E-8, Math.Abs(Val["∫p·∆u"]))) < Par["ConvergeTol"] && stpItr > Par["FlipItr"]; // small difference in current iteration from the penultimate
        exit = convIts || Log["Solver Status"] == Synevan.Localize.Resources.Anl.Sol_Infeasible; // violation of yield surface to fall back to old quadrature values

        // Shifts the work history so that the next call compares against this iteration and the
        // one before it.
        Val["∫p·∆uᶦᵗʳ²"] = Val["∫p·∆uᶦᵗʳ"];
        Val["∫p·∆uᶦᵗʳ"] = Val["∫p·∆u"];

        solved = convIts && stpItr <= maxItr;
      }

      // stpItr is incremented on every call, including single-iteration steps, where convIts stays
      // true and solved stays true.
      exit = exit || ++stpItr > maxItr;

      if (!convIts && exit)
      {
        if (stpItr > maxItr)
        {
          Progress.WriteLine(EProgressPage.Solver, Analysis.Stage.Name + ": Maximum number of iterations exceeded in " + anlPhs.ToString() + " - check results", EProgressIcon.Warning);
        }
        else
        {
          Progress.WriteLine(EProgressPage.Solver, Analysis.Stage.Name + ": " + anlPhs.ToString() + " could not be solved", EProgressIcon.Error);
          solved = false;
        }
      }

      if (exit)
      {
        IterateClear();
        return true;
      }
      // IterateUpdate as written returns false, so a step that has not exited carries on
      // iterating.
      return IterateUpdate();
    }

    public override bool AdaptDone(int phsStp, ref int adpItr, int adpNum, bool solved)
    {
      return true;
    }

    public override void StepUpdate() { }

    public override bool IterateUpdate(bool stepUpdate = false)
    {
      bool exit = false;
      int stfNew = 4;        //Default it is not used
      // Examples: a linear-elastic run with displacement objectives gets min(2, 3) = 2, and one
      // without them gets 3. Any other run gets 1.
      int method = useObj.ContainsKey(EFEDofType.Displacement) && useObj[EFEDofType.Displacement].Count > 0 ? 2 : 3;

      //Only Strain approach is used
      stfNew = Math.Min(method, Analysis.Info.GetValue<bool>("LinearElastic") ? 3 : 1);

      // The right-hand side is reset to the load alone before Compose rebuilds the tangent
      // stiffness.
      RBE.Clear();
      RBE.Add(RBELoad);

      //Construct tanK from know CO
      Compose(stfNew);

      return exit;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal bool Compose(int option)
    {
      return (bool)PermutedExecutionServices2.ExecuteMethod(this, "ac83cb7eaac6461bb0ee10a417514c09", "<permutation-id>", new object[] { option }, null, null);
    }

    /// <summary>
    /// Calls the base ScaleQuad directly, skipping this class's override.
    /// </summary>
    public void anq(string key, Numeric.Sparse Quad) => base.ScaleQuad(key, Quad);

    public override void FormAdpControls(Dictionary<string, AdaptControl> ctrLst = null)
    {
      if (ctrLst == null)
        return;

      G3FEM Fem = Analysis.Fem;

      // sets up the adaptivity
      var bck = Analysis.Mesh.Bck;

      // Counts how many qualifying elements touch each background node, so that the summed values
      // can be averaged.
      double[] adpCtrTot = Numeric.Vec.Init(new double[bck.NodSze.Length], 0);

      foreach (string Key in ctrLst.Keys)
      {
        // solve the variational problem
        Numeric.Vec.Init(adpCtrTot, 0.0);
        string opt = Key;

        bck.AdpCtr[opt] = new AdaptControl(ctrLst[Key].Opt, ctrLst[Key].Wgh);

        bck.AdpCtr[opt].Var = new double[bck.NodSze.Length];

        foreach (int iDom in Analysis.Mesh.Dom.Keys)
        {
          foreach (int iNod in bck.NodSmp[iDom].Keys)
          {
            double[] nodCrd = bck.NodCrd[iNod];

            foreach (int iSmp in bck.NodSmp[iDom][iNod])
            {
              DSimplex smpTmp = bck.Smp[iDom][iSmp];

              if (Fem.SmpDic.ContainsKey(smpTmp))
              {
                // Only substance elements with displacement nodes count. Each one adds to the
                // node's tally whatever the option, but only "ElasticEnergy" adds a value: the
                // energy divided by the simplex size, clipped at zero.
                foreach (G3FElement ele in Fem.SmpDic[smpTmp].Where((e) => (e as G3FElement).Fea is G3Substance && e.Nod.ContainsKey(EFEDofType.Displacement)))
                {
                  switch (opt)
                  {
                    case "ElasticEnergy":
                      bck.AdpCtr[opt].Var[iNod] += Math.Max(0.0, ele.GetVarValue(Var["∫∆σ′·∆εᵉ"], EFEDofType.Displacement, null, nodCrd, null).First() / Math.Abs(ele.Smp.Sze));
                      break;
                  }
                  adpCtrTot[iNod]++;
                }
              }
            }
          }
        }

        //Average
        for (int i = 0; i < bck.NodSze.Length; i++)
          bck.AdpCtr[opt].Var[i] /= Math.Max(1.0, adpCtrTot[i]);

        //Adjust variables
        double maxVal = Numeric.Vec.MaxValAbs(bck.AdpCtr[opt].Var);
        // Values smaller in magnitude than maxVal·1e-16 are raised to that floor. For example, a
        // maximum of 2.0 gives a floor of 2e-16. If the whole field stays at or below 1e-12, the
        // control is removed.
        double minValue = maxVal * 1e-16;

        if (maxVal > 1e-12)
        {
          for (int varIdx = 0; varIdx < bck.NodSze.Length; varIdx++)
            if (Math.Abs(bck.AdpCtr[opt].Var[varIdx]) < minValue)
              bck.AdpCtr[opt].Var[varIdx] = minValue;
        }
        else
        {
          bck.AdpCtr.Remove(opt);
        }
      }
    }
  }
}
