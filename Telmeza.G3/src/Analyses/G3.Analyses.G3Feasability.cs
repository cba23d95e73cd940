using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Telmeza.Conic;
using Synevan.Numeric;
using Rs = Synevan.Localize.Resources.Anl;
using Synevan.Data;
using Telmeza.Mesh;
using SolviVia.Model.Enums;
using Synevan.Localize;
using Nodes = Telmeza.G3.Common.G3FENode;
using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.Extensions;
using static Telmeza.Extensions.Tables;

///<summary>Feasability analysis.
///Input files as for static analysis, except that displacement BCs are not required.</summary>
namespace Telmeza.G3.Analyses {
  public class G3Feasibility : G3Analysis {
    public G3Feasibility(G3Stage stage, IG3AnalysisProgress progress) : base(stage, progress) { Out = new G3Feasibility_Output(this); }

    /// <summary>Initialises parameters to be used in analysis</summary>
    public override void InitPar() {
      // Relative work tolerance used by StepDone, 0.01 when not given.
      Par["ConvergeTol"] = Info.GetValue<double>("ConvergeTol", 0.01);
      // Iteration count after which the two-back work oscillation test may accept convergence.
      Par["FlipItr"] = 4;
      // Minimum values are given in input units and scaled into analysis stress units; ScalePar
      // rescales them when the scale changes.
      Par["c min"] = Info.GetValue<double>("cMin", 0) * SclFct["Stress"];
      Par["φ min"] = 0.001; //Always use a real number
      Par["kt min"] = Info.GetValue<double>("ktMin", 0) * SclFct["Stress"];
    }

    /// <summary>Automatically generates additional features</summary> 
    public override void AddAutoFeatures() {
      base.AddAutoFeatures();
    }

    /// <summary>Initialises analysis phases to be performed</summary>
    public override bool InitAnalysisPhases() {
      //Add drained flow analysis into analysis sequence if applicable
      var PWP = Info.GetValue("PWPscheme", EAutoUser.Undefined);
      //Add in drained flow analysis separately for clarity
      bool hasDrainedFlow = PWP == EAutoUser.Drained;
      if(hasDrainedFlow) {
        // The flow analysis is added as a phase ahead of the base phases, created by type name.
        Phases.Add(Activator.CreateInstance(Type.GetType("Telmeza.G3.Analyses.G3Flow"), new object[] { Stage, Info, Progress }) as G3Analysis);
      }
      // With no weight and no drained flow there is no initial stress, so the analysis starts from
      // zero.
      bool hasLoad = Info.GetValue("HasWeight", false) || hasDrainedFlow; //By adding  flow analysis, there is a weight, and an initial stress condition to pass on   
      Info.SetValue("ZeroInit", !hasLoad);
      return base.InitAnalysisPhases();
    }

    /// <summary>Commences the log file section for a new stage. This method overwrites the base method, log width is determined dynamically, and analysis phases are also shown.</summary>
    /// <param name="stageName">A description of the stage being simulated.</param>
    public override void LogStart(string stageName) {
      int Width = 74;  //Total width of the log file
      // Text column is whatever remains of the width after the label column, but never narrower
      // than the label column: 74 - 24 = 50.
      int colW = 24, txtW = Math.Max(colW, Width - colW);
      LogMainSeparator = new String('=', Width);
      LogInnerSeparator = new String('-', Width);
      // Solver separator is 22 characters wider than the main log width.
      LogSolverSeparator = new String('=', Width + 22);
      Progress.WriteLine(EProgressPage.Log, LogMainSeparator);
      Progress.WriteLine(EProgressPage.Log, Localizer.PaddRight(Rs.Log_1, colW) + stageName + (Stochastic ? " (" + Rs.Log_2 + run.ToString() + ")":""));
      Progress.WriteLine(EProgressPage.Log, Localizer.PaddRight(Rs.Log_3, colW) + Localizer.PaddRight("Feasibility", txtW));
      var feCode = Info.GetValue("FECode", EG3FECode.None);
      // The description comes from the FE code when one is given, otherwise from the FE type.
      string feDescription = (feCode == EG3FECode.None
        ? typeof(EG3FEType).GetField(Info.GetValue("FEType").ToString())
        : typeof(EG3FECode).GetField(Info.GetValue("FECode").ToString())).FirstAttribute<DescriptionAttribute>().Description;
      if(feDescription != null) Progress.WriteLine(EProgressPage.Log, Localizer.PaddRight(Rs.Log_4, colW) + Localizer.PaddRight(feDescription, txtW));
      if(Stage.StartFrom != null) Progress.WriteLine(EProgressPage.Log, Localizer.PaddRight(Rs.Log_6, colW) + Localizer.PaddRight(Stage.StartFrom.ToString(), txtW));
    }
    public override void LogFinish() {
      System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture;

      Progress.WriteLine(EProgressPage.Log, LogInnerSeparator);
      if(Mesh != null && Mesh.Bck != null && Mesh.Bck.Smp != null) {
        // Simplex lists are indexed by dimension, so each count is written only when that
        // dimension exists.
        if(Mesh.Bck.Smp.Length > 3) Progress.WriteLine(EProgressPage.Log, "No OF TETS      = " + Mesh.Bck.Smp[3].Count);
        if(Mesh.Bck.Smp.Length > 2) Progress.WriteLine(EProgressPage.Log, Rs.Log_7 + Mesh.Bck.Smp[2].Count);
        if(Mesh.Bck.Smp.Length > 1) Progress.WriteLine(EProgressPage.Log, Rs.Log_8 + Mesh.Bck.Smp[1].Count);
        if(Mesh.Bck.NodSze.Length != 0) Progress.WriteLine(EProgressPage.Log, Rs.Log_9 + Mesh.Bck.NodSze.Length);
        Progress.WriteLine(EProgressPage.Log, "");
      }
      Progress.WriteLine(EProgressPage.Log, LogMainSeparator);
    }

    public override void Finalise(bool printLog = true) {
      if(printLog) LogFinish();
      // The log is written here when requested, so the base call is told not to write it again.
      base.Finalise(false); 
    }

    public void ScalePar(Dictionary<string, double> OldSclFct, Dictionary<string, double> NewSclFct) {
      // The old stress scale is divided out and the new one applied, e.g. a factor going from 1 to
      // 1000 multiplies the minimums by 1000.
      Par["c min"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
      Par["kt min"] *= NewSclFct["Stress"] / OldSclFct["Stress"];
    }

  } //class
} //namespace
