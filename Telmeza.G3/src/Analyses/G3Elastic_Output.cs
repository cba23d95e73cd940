/*
 * Turns a finished elastic analysis into viewable results. Build times the base sequence Init,
 * FormDistributions and Finalise, then marks the analysis as having results. During that sequence,
 * FillResultSets derives principal values, invariants and displacement magnitudes for one node
 * from component variables already stored in the same result set, located through VarKey.
 * FormCriticalResults folds each variable's range into the CriticalResults entries. GreyDomain
 * greys stress, strain and pore-pressure sets on domains whose substance material is of type
 * "Rigid". Finalise sets the initial display scale before handing over to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using Synevan.Mesh;
using Synevan.Data;
using Synevan.Shared;

using Telmeza.Fem;
using Telmeza.Mesh;
using Telmeza.Mesh.D3;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Telmeza.G3.Elements;

using Synevan.Numeric;

using Numeric = Synevan.Numeric;
using Fem = Telmeza.Fem;
using Mesh = Telmeza.Mesh;

using SolviVia.Model;
using SolviVia.Model.Enums;
using SolviVia.Model.Results;
using static SolviVia.Model.Results.G3ResultVariable;

using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Analyses
{
  public class G3Elastic_Output : G3Output
  {
    public G3Elastic_Output(G3Analysis analysis) : base(analysis) { }

    /// <summary>
    /// The order matters: Finalise runs after the distributions are formed. HasResults is set only
    /// once all three steps have returned.
    /// </summary>
    public override G3Output Build()
    {
      Stopwatch anaTime = new Stopwatch();
      anaTime.Start();

      Init();
      FormDistributions();
      Finalise();

      Analysis.HasResults = true;

      anaTime.Stop();
      // Elapsed is formatted as minutes, seconds and hundredths, right-aligned in nine characters.
      Analysis.Progress.WriteLine(EProgressPage.Results, string.Format($"RESULTS TIME = {anaTime.Elapsed,9:mm\\.ss\\.ff}"));

      return this;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void InitVarDic(G3FElement elt)
    {
      // Hands the element to PermutedExecutionServices2.ExecuteMethod as its only argument and
      // returns nothing itself.
      PermutedExecutionServices2.ExecuteMethod(this, "7ae71990552849e5904c1bd7fe9590c6", "<permutation-id>", new object[] { elt }, null, null);
    }

    /// <summary>
    /// Domains with no G3Substance feature, or a substance with no material, give a null type name
    /// through the ?. chain, so they are never greyed. Result sets with any other name are left as
    /// they are.
    /// </summary>
    public override void GreyDomain(G3Domain dom, TreeDomain domRes, G3ResultSet resSet)
    {
      string anlOut = resSet.Name;
      G3Feature sub = dom.Features.FirstOrDefault(f => f is G3Substance);
      G3Material mat = (sub as G3Substance)?.Material;

      if (anlOut == Synevan.Localize.Resources.Anl.Out_FinalStresses)
      {
        if(mat?.MaterialTypeName.Name == "Rigid")
          resSet.SetGrey(domRes);
      }
      else if (anlOut == Synevan.Localize.Resources.Anl.Out_InitialStresses)
      {
        if (mat?.MaterialTypeName.Name == "Rigid")
          resSet.SetGrey(domRes);
      }
      else if (anlOut == Synevan.Localize.Resources.Anl.Out_Strains)
      {
        if (mat?.MaterialTypeName.Name == "Rigid")
          resSet.SetGrey(domRes);
      }
      else if (anlOut == Synevan.Localize.Resources.Anl.Out_InitialPorePressures)
      {
        if (mat?.MaterialTypeName.Name == "Rigid")
          resSet.SetGrey(domRes);
      }

    }

    public override void FormCriticalResults()
    {
      // Sets whose name contains "Initial" are skipped, so only final values feed the critical
      // results. Each entry only grows: it keeps the larger of its current value and this
      // variable's largest magnitude.
      foreach (EG3ResultGroup resTyp in Keys)
      {
        G3ResultGroup resGrp = this[resTyp];
        var resSets = resGrp.ResultSets.Values.Where((G3ResultSet r) => !r.Name.Contains("Initial"));
        foreach (G3ResultSet resSet in resSets)
        {
          foreach (G3ResultVariable var in resSet.Variables.Values)
          {
            switch (var.Name)
            {
              case "σ[xx]":
              case "σ[yy]":
              case "σ[zz]":
              case "σ[xy]":
              case "σ[yz]":
              case "σ[xz]":
                // The magnitude taken is the larger of |min| and max. For example, a range of −5
                // to 3 gives 5 and a range of 2 to 7 gives 7. The same rule is repeated for each
                // group below.
                CriticalResults["Max Stress"].Value = Math.Max(CriticalResults["Max Stress"].Value,
                                                                        Math.Max(Math.Abs(var.Range.MinimumValue), var.Range.MaximumValue));
                break;
              case "n[xx]":
              case "n[yy]":
              case "n[xy]":
                CriticalResults["Max Membrane Force"].Value = Math.Max(CriticalResults["Max Membrane Force"].Value,
                                                                        Math.Max(Math.Abs(var.Range.MinimumValue), var.Range.MaximumValue));
                break;
              case "σ[xx,r]":
              case "σ[yy,r]":
              case "σ[xy,r]":
                CriticalResults["Max Reo Stress"].Value = Math.Max(CriticalResults["Max Reo Stress"].Value,
                                                                        Math.Max(Math.Abs(var.Range.MinimumValue), var.Range.MaximumValue));
                break;
              case "m[xx]":
                CriticalResults["Max Moment"].Value = Math.Max(CriticalResults["Max Moment"].Value,
                                                                        Math.Max(Math.Abs(var.Range.MinimumValue), var.Range.MaximumValue));
                break;
              case "ε[xx]":
              case "ε[yy]":
              case "ε[zz]":
              case "ε[xy]":
              case "ε[yz]":
              case "ε[xz]":
                CriticalResults["Max Strain"].Value = Math.Max(CriticalResults["Max Strain"].Value,
                                                                        Math.Max(Math.Abs(var.Range.MinimumValue), var.Range.MaximumValue));
                break;
              case "|u|":
                CriticalResults["Max Displacement"].Value = Math.Max(CriticalResults["Max Displacement"].Value,
                                                                        Math.Max(Math.Abs(var.Range.MinimumValue), var.Range.MaximumValue));
                break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Runs once per output: if a "Global" entry already exists, it returns without changes.
    /// </summary>
    public override void InitPlotGeneralDic()
    {
      if (XYplots == null)
        XYplots = new Dictionary<string, Dictionary<string, List<double>>>();

      string globalKey = "Global";
      if (XYplots.ContainsKey(globalKey)) return;

      var valPlotExtEle = new Dictionary<string, List<double>>();

      // Each key repeats the same localized label on both sides of ';'. The loop below splits it
      // into the unit and name parts that build the VarKey entry. Outside stochastic runs the
      // dictionary stays empty, but it is still stored under "Global".
      if (Analysis.Stochastic)
      {
        valPlotExtEle[$"{Synevan.Localize.Resources.Anl.Out_MaxDisplacement};{Synevan.Localize.Resources.Anl.Out_MaxDisplacement}"] = new List<double>();
        valPlotExtEle[$"{Synevan.Localize.Resources.Anl.Out_MobilizedMass};{Synevan.Localize.Resources.Anl.Out_MobilizedMass}"] = new List<double>();
        valPlotExtEle[$"{Synevan.Localize.Resources.Anl.Out_MaxMoment};{Synevan.Localize.Resources.Anl.Out_MaxMoment}"] = new List<double>();
        valPlotExtEle[$"{Synevan.Localize.Resources.Anl.Out_MaxNormalForce};{Synevan.Localize.Resources.Anl.Out_MaxNormalForce}"] = new List<double>();
      }

      var names = valPlotExtEle.Keys.ToList();
      for (int i = 0; i < names.Count; i++)
      {
        var nameSplit = names[i].Split(';');
        var unit = nameSplit[0];
        var name = nameSplit[1];
        // Each key is mapped to its position in the key list: 0, 1, 2 or 3 in the order the keys
        // were added.
        VarKey[unit + name + globalKey + "XYplots"] = i;
      }
      XYplots[globalKey] = valPlotExtEle;
    }

    /// <summary>
    /// Overwrites derived variables for node nod in place. It reads components at consecutive
    /// variable indices that start at the VarKey entry for the first component, and writes the
    /// derived values at the indices straight after them. The variable order in resSet must match
    /// this layout exactly. The switch runs once per distinct category in the set, and only the
    /// named categories do any work.
    /// </summary>
    public override void FillResultSets(EG3ResultGroup resTyp, G3ResultSet resSet, int varID, int nod, Dictionary<string, int> VarKey)
    {
      G3FEM fem = Analysis.Fem;
      var dim = Analysis.Mesh.Dim;

      // variables that map the G3ResultSet
      int resVar = -1;
      string name = resSet.Name;

      // Make the analysis results here
      var cats = new HashSet<string>(resSet.Variables.Values.Select(v => v.Category));
      foreach (var cat in cats)
      {
        switch (resSet.Name)
        {
          // calculate principal stress
          case "Initial Stresses":
          case "Final Stresses":
          {
            // Picks the first element type in the factory that has displacement dofs. Its dof map
            // gives the position of each tensor component inside the stored block. The block
            // length comes from the EFEDof.Element entry if present, or otherwise from the map
            // size.
            Type felT = fem.Factory.Keys.First((k) => fem.Factory[k].Dof.ContainsKey(EFEDofType.Displacement));
            var dicdof = fem.Factory[felT].Dof[EFEDofType.Displacement];
            var dof = dicdof.ContainsKey(EFEDof.Element) ? dicdof[EFEDof.Element] : dicdof.Count;
            var us = new double[dof];
            var values = new double[dim];
            var A = new double[dim, dim];
            var ASym = new double[dim, dim];
            int idxMin = 0;
            // For dim 3 these indices are 0, 1 and 2. They pick the minimum, middle and maximum
            // eigenvalues once EigenSort has ordered them.
            int idxMed = dim/2;
            int idxMax = dim - 1;

            switch (cat)
            {
              // π:(σ-σ₀)
              case "Total Stresses":
                resVar = VarKey[$"σ[xx]{cat}{name}{resTyp}"];
                for (int i = 0; i < dof; i++)
                  us[i] = resSet.Variables[resVar++].Values[nod];

                // Builds a symmetric 3×3 tensor from the six stored components, mirroring the
                // off-diagonal terms.
                ASym[0, 0] = us[dicdof[EFEDof.XX]]; ASym[0, 1] = us[dicdof[EFEDof.XY]]; ASym[0, 2] = us[dicdof[EFEDof.XZ]];
                ASym[1, 0] = ASym[0, 1]; ASym[1, 1] = us[dicdof[EFEDof.YY]]; ASym[1, 2] = us[dicdof[EFEDof.YZ]];
                ASym[2, 0] = ASym[0, 2]; ASym[2, 1] = ASym[1, 2]; ASym[2, 2] = us[dicdof[EFEDof.ZZ]];

                NumMethods.Jacobi(ASym, dim, values, A);
                NumMethods.EigenSort(dim, values, A);

                resSet.Variables[resVar++].Values[nod] = values[idxMin]; // minimum
                resSet.Variables[resVar++].Values[nod] = values[idxMed]; // middle
                resSet.Variables[resVar++].Values[nod] = values[idxMax]; // maximum
                resSet.Variables[resVar++].Values[nod] = values[idxMin] + values[idxMax]; // min + max
                resSet.Variables[resVar++].Values[nod] = values[idxMax] - values[idxMin]; // max - min

                // I1 is called with del set to null. It fills del with the tensor that J2 and J3
                // then read, so it must run before them.
                double[] del = null;
                resSet.Variables[resVar++].Values[nod] = Stress.I1(us, ref del, EDimensionality.General, false);
                resSet.Variables[resVar++].Values[nod] = Math.Sqrt(3.0) * Stress.J2(del);

                double j2 = Stress.J2(del);
                double j3 = Stress.J3(del);
                // Dividing by π/180 turns a radian value into degrees.
                resSet.Variables[resVar++].Values[nod] = Stress.Lode(j2, j3) / (Math.PI / 180.0);
                break;
              default:
                break;
            }
            break;
          }

          // calculate principal strain
          case "Strains":
          {
            // Uses the same element-type lookup and component layout as the stress branch. Here it
            // is applied to the strain block that starts at ε[xx].
            Type felT = fem.Factory.Keys.First((k) => fem.Factory[k].Dof.ContainsKey(EFEDofType.Displacement));
            var dicdof = fem.Factory[felT].Dof[EFEDofType.Displacement];
            var dof = dicdof.ContainsKey(EFEDof.Element) ? dicdof[EFEDof.Element] : dicdof.Count;
            var ds = new double[dof];
            var dus = new double[dof];
            var values = new double[dim];
            var A = new double[dim, dim];
            var ASym = new double[dim, dim];
            int idxMin = 0;
            int idxMed = dim / 2;
            int idxMax = dim - 1;

            switch (cat)
            {
              case "Total Strains":
                resVar = VarKey[$"ε[xx]{cat}{name}{resTyp}"];
                for (int i = 0; i < dof; i++)
                  ds[i] = resSet.Variables[resVar++].Values[nod];

                ASym[0, 0] = ds[dicdof[EFEDof.XX]]; ASym[0, 1] = ds[dicdof[EFEDof.XY]]; ASym[0, 2] = ds[dicdof[EFEDof.XZ]];
                ASym[1, 0] = ASym[0, 1]; ASym[1, 1] = ds[dicdof[EFEDof.YY]]; ASym[1, 2] = ds[dicdof[EFEDof.YZ]];
                ASym[2, 0] = ASym[0, 2]; ASym[2, 1] = ASym[1, 2]; ASym[2, 2] = ds[dicdof[EFEDof.ZZ]];

                NumMethods.Jacobi(ASym, dim, values, A);
                NumMethods.EigenSort(dim, values, A);

                resSet.Variables[resVar++].Values[nod] = values[idxMin]; // minimum
                resSet.Variables[resVar++].Values[nod] = values[idxMed]; // middle
                resSet.Variables[resVar++].Values[nod] = values[idxMax]; // maximum
                resSet.Variables[resVar++].Values[nod] = values[idxMax] - values[idxMin]; // max - min

                resSet.Variables[resVar++].Values[nod] = ds[dicdof[EFEDof.XX]] + ds[dicdof[EFEDof.YY]] + ds[dicdof[EFEDof.ZZ]]; // first invariant

                Stress.I1(ds, ref dus, EDimensionality.General, false);
                resSet.Variables[resVar++].Values[nod] = Vec.Norm(dus, 0); // norm of deviatoric part
                break;
              default:
                break;
            }
            break;
          }

          // displacement
          case "Displacements":
          {
            switch (cat)
            {
              case "Total Displacements":
                // The magnitude is only computed when varID is |u| itself. Its components are read
                // from dim consecutive variables starting at u[x]. For example, (3, 4, 0) gives 5.
                if (varID == VarKey[$"|u|{cat}{name}{resTyp}"])
                {
                  resVar = VarKey[$"u[x]{cat}{name}{resTyp}"];
                  var U = new double[dim];
                  for (int i = 0; i < dim; i++)
                    U[i] = resSet.Variables[resVar++].Values[nod];
                  resSet.Variables[varID].Values[nod] = Math.Sqrt(Calc.DotProduct(U, U));
                }
                break;
              case "Stage Displacements":
                // Reads dim components starting at ∆u[x], then writes to the variable index that
                // follows them.
                if (varID == VarKey[$"|∆u|{cat}{name}{resTyp}"])
                {
                  resVar = VarKey[$"∆u[x]{cat}{name}{resTyp}"];
                  var dU = new double[dim];
                  for (int i = 0; i < dim; i++)
                    dU[i] = resSet.Variables[resVar++].Values[nod];
                  resSet.Variables[resVar++].Values[nod] = Math.Sqrt(Calc.DotProduct(dU, dU));
                }
                break;
            }
            break;
          }
        }
      }
    }

    public override void Finalise()
    {
      // Scales the display so that a displacement of size uᵗᵒᵗ is drawn at one tenth of the mesh
      // bounding-box diagonal. For example, a diagonal of 50 and uᵗᵒᵗ of 0.25 give 0.1·50/0.25 =
      // 20. The 1E-12 floor avoids dividing by zero. Without uᵗᵒᵗ the scale stays at 1.
      InitialScale = Analysis.Val.ContainsKey("uᵗᵒᵗ") ? 0.1 * Analysis.Mesh.Box.DiagLength / Math.Max(Analysis.Val["uᵗᵒᵗ"], 1E-12) : 1.0;
      base.Finalise();
    }

    /// <summary>
    /// amz, ana and anb pass straight through to ContainsKey, the indexer setter and the indexer
    /// getter of the result-group dictionary.
    /// </summary>
    public bool amz(EG3ResultGroup key) => ContainsKey(key);

    public void ana(EG3ResultGroup key, G3ResultGroup group) => this[key] = group;

    public G3ResultGroup anb(EG3ResultGroup key) => this[key];
  }
}
