/*
 * Sets up the elastoplastic stage analysis. The constructor attaches a G3Elastoplastic_Output.
 * InitPar fills Par with a convergence tolerance and lower bounds, most of them scaled into stress
 * units. InitAnalysisPhases may add a flow phase before the base phases are built, and it decides
 * whether the stage starts from a zero initial state. LogStart writes a header, and LogFinish
 * writes mesh counts and the maximum displacement; Finalise runs LogFinish first and then the base
 * finalisation.
 */
#pragma warning disable
using System;
using System.Linq;
using Synevan.Data;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using Synevan.Numeric;
using Synevan.Localize;
using Synevan.Localize.Resources;
using Telmeza.Extensions;
using Telmeza.G3.Common;
using SolviVia.Model.Results;
using SolviVia.Model.Enums;
using SolviVia.Model;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Analyses
{
    public class G3Elastoplastic : G3Analysis
    {
        public G3Elastoplastic(G3Stage stage, IG3AnalysisProgress progress) : base(stage, progress) { Out = new G3Elastoplastic_Output(this); }

        /// <summary>
        /// Runs through PermutedExecutionServices2.ExecuteMethod with this instance and no
        /// arguments, then casts the returned object to bool; NoInlining keeps the call as a
        /// separate method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool InitFlags() => (bool)PermutedExecutionServices2.ExecuteMethod(this, "97b2d0c8687446078017974106474ca4", "YOUR_PERMUTATION_ID", new object[0], null, null);

        public override void InitPar()
        {
            // The tolerance falls back to 0.01 when Info has no ConvergeTol entry.
            Par["ConvergeTol"] = Info.GetValue<double>("ConvergeTol", 0.01);

            // These floors are in scaled stress units; with a stress scale factor of 1000, E min
            // becomes 1000.
            Par["E min"]  = 1e0 * Tables.SclFct["Stress"];
            Par["K min"]  = 1e0 * Tables.SclFct["Stress"];
            Par["H min"]  = 1e0 * Tables.SclFct["Stress"];
            Par["H rcv"]  = 1e0 * Tables.SclFct["Stress"];
            // FlipItr is a plain count, so it is not scaled.
            Par["FlipItr"]  = 4;
            // cMin is read with no fallback value and then scaled like the other stress floors.
            Par["c min"]  = Info.GetValue<double>("cMin") * Tables.SclFct["Stress"];
            // φ min is dimensionless and left unscaled.
            Par["φ min"]  = 1e-3;
            Par["p min"]  = 1e-4 * Tables.SclFct["Stress"];
            Par["κ min"]  = 1e-4 * Tables.SclFct["Stress"];
            Par["pc min"] = 1e-4 * Tables.SclFct["Stress"];
            Par["c min, NA"]  = Info.GetValue<double>("cMinNA") * Tables.SclFct["Stress"];
            Par["kt min"]  = Info.GetValue<double>("ktMin") * Tables.SclFct["Stress"];
        }

        public override void AddAutoFeatures()
        {
            base.AddAutoFeatures();
        }

        public override bool InitAnalysisPhases()
        {
            var pwpScheme = Info.GetValue<EAutoUser>("PWPscheme", EAutoUser.Pore2by1);
            // Only Pore3by2 counts as seepage, and an unset scheme defaults to Pore2by1.
            var seepage = pwpScheme == EAutoUser.Pore3by2;

            // The flow analysis is created by reflection from its type name, with Stage, Info and
            // Progress passed to its constructor, and it joins Phases before
            // base.InitAnalysisPhases runs.
            if (seepage) Phases.Add(Activator.CreateInstance(Type.GetType("Telmeza.G3.Analyses.G3Flow"), Stage, Info, Progress) as G3Analysis);

            // ZeroInit is true only when there is no self weight and no seepage; for example,
            // HasWeight false with Pore2by1 gives true.
            Info.SetValue("ZeroInit", !(Info.GetValue<bool>("HasWeight", false) || seepage));

            return base.InitAnalysisPhases();
        }




        public override void LogStart(string stageName)
        {
            // ww4 = Max(24, 74 - 24) = 50, which is the width of the value column.
            int ww1 = 74, ww2 = 96, ww3 = 24, ww4 = Math.Max(ww3, ww1 - ww3);
            LogMainSeparator = new string('=', ww1);
            LogInnerSeparator = new string('-', ww1);
            LogSolverSeparator = new string('=', ww2);
            Progress.WriteLine(EProgressPage.Default, LogMainSeparator);
            // Stochastic runs append the run number to the stage name.
            Progress.WriteLine(EProgressPage.Default, Anl.Log_1.PaddRight(ww3) + stageName + (Stochastic ? $" ({Anl.Log_2}{run})" : ""));
            Progress.WriteLine(EProgressPage.Default, Anl.Log_3.PaddRight(ww3) + Dat.Enm_Elastoplastic.PaddRight(ww4));
            var code = Info.GetValue<EG3FECode>("FECode", EG3FECode.Default);
            // With the Default FECode, the label comes from the EG3FEType field named by FEType;
            // otherwise it comes from the EG3FECode field named by FECode.
            var feEnum = code == EG3FECode.Default ? typeof(EG3FEType).GetField(Info.GetValue("FEType").ToString()) : typeof(EG3FECode).GetField(Info.GetValue("FECode").ToString());
            var feText = feEnum.FirstAttribute<DescriptionAttribute>().Description;
            if (feText != null) Progress.WriteLine(EProgressPage.Default, Anl.Log_4.PaddRight(ww3) + feText.PaddRight(ww4));
        }

        public override void LogFinish()
        {
            Hooker.Enter("G3Elastoplastic.LogFinish:BEGIN", this);
            Progress.WriteLine(EProgressPage.Default, LogInnerSeparator);
            // Each nested object is checked, so a stage without background mesh samples skips the
            // counts.
            if (Mesh != null && Mesh.Bck != null && Mesh.Bck.Smp != null)
            {
                // Each Smp entry is printed only when the array is long enough to hold that index.
                if (Mesh.Bck.Smp.Length > 3) Progress.WriteLine(EProgressPage.Default, "No OF TETS      = " + Mesh.Bck.Smp[3].Count);
                if (Mesh.Bck.Smp.Length > 2) Progress.WriteLine(EProgressPage.Default, Anl.Log_7 + Mesh.Bck.Smp[2].Count);
                if (Mesh.Bck.Smp.Length > 1) Progress.WriteLine(EProgressPage.Default, Anl.Log_8 + Mesh.Bck.Smp[1].Count);
                if (Mesh.Bck.NodSze.Length != 0) Progress.WriteLine(EProgressPage.Default, Anl.Log_9 + Mesh.Bck.NodSze.Length);
                Progress.WriteLine(EProgressPage.Default, "");
            }
            // Stochastic runs skip the maximum displacement line.
            if (!Stochastic) if (Out != null && Out.CriticalResults.ContainsKey(Anl.Out_MaxDisplacement)) Progress.WriteLine(EProgressPage.Default, Anl.Log_12 + Out.CriticalResults[Anl.Out_MaxDisplacement].Value.VelFormat());

            Progress.WriteLine(EProgressPage.Default, LogMainSeparator);
        }

        public override void Finalise(bool printLog = true)
        {
            if (printLog) LogFinish();
            // The log is written here once, and false is passed so the base call is not asked to
            // print it.
            base.Finalise(false);
        }
    }
}
#pragma warning restore
