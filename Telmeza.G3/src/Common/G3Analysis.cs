/*
 * Runs one finite-element analysis of a stage. The constructor copies the stage parameters into
 * Info and obtains optional trace writers. Init prepares scaling factors, material parameters,
 * first-run flags, adaptivity counts and the phase list. Run loops over adaptivity iterations,
 * building one shared G3FEM per iteration and, for each phase, an assembly and a solver. Progress
 * is checked between steps so a termination request ends the loop early. Finalise runs in a
 * finally block and releases the mesh, FEM, assembly, solver and writers whatever the outcome.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Parameters;
using Telmeza.Extensions;
using System.IO;
using System.Diagnostics;
using Synevan.Localize;
using Telmeza.G3.Features;
using System.Runtime.CompilerServices;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Common
{
	public abstract class G3Analysis
	{
        /// <summary>
        /// Mesh, Fem, Asm and Sol are replaced during Run and disposed and set to null by Finalise,
        /// so they only hold values while a run is in progress.
        /// </summary>
        public G3Mesh Mesh;
		public G3FEM Fem;
		public G3Assemble Asm;
		public G3Solve Sol;
        public G3Output Out;
        public G3Stage Stage;

        public G3Analysis Main;

        public IG3AnalysisProgress Progress;
        public SynevanParameters Info;

        public IEnumerable<G3Feature> Features;
        public Dictionary<G3Material, HashSet<G3Domain>> Materials;
        internal String LogMainSeparator;
        internal String LogSolverSeparator;
        internal String LogInnerSeparator;

        /// <summary>
        /// Domain features that are taken out for a run; RemoveAutoFeatures adds each one back to
        /// its domain's Features and then clears this map.
        /// </summary>
        internal Dictionary<G3Domain, List<G3Feature>> HideFeature;
        /// <summary>
        /// Domain features added for a run; RemoveAutoFeatures removes each one from its domain's
        /// Features and then clears this map.
        /// </summary>
        internal Dictionary<G3Domain, List<G3Feature>> AutoFeature;

        internal List<G3Analysis> Phases;
        /// <summary>
        /// Var is not created by the constructor, which is why Finalise clears it through a
        /// null-conditional call.
        /// </summary>
        internal Dictionary<string, double[]> Var;
        internal Dictionary<string, double> Val;
        /// <summary>
        /// Init treats an empty Par as the first run, so InitFlags runs only while nothing has been
        /// stored here.
        /// </summary>
        internal Dictionary<object, double> Par;
        internal Dictionary<string, string> Log;

        internal bool HasResults;
        internal bool HasRandom;
        internal bool HasLinked;

        internal bool FirstRun;
        internal bool LastRun;

        internal bool Adapt;

        internal bool MapIni;
        internal bool MapState;
        internal bool MaterialChange;

        internal bool IsValid; 
        
        internal bool Stochastic;

        internal bool NeedSubstance;

        /// <summary>
        /// Result of the most recent phase solve; Run's finally block reads it to choose the final
        /// status.
        /// </summary>
        internal bool solved;
        /// <summary>
        /// Current adaptivity iteration, counted from 1 up to adpNum inclusive.
        /// </summary>
        internal int adpItr;
        internal int adpNum;

        /// <summary>
        /// Index of the current run and the run count; in a stochastic analysis the run is the last
        /// one only when they are equal.
        /// </summary>
        internal int run;
        internal int runNum;

        /// <summary>
        /// Optional trace writers obtained in the constructor; each one may be null, so every write
        /// to them is guarded.
        /// </summary>
        internal StreamWriter streamFem;
        internal StreamWriter streamAsm;
        internal StreamWriter streamSol;

        private Dictionary<EAnalysisType, Dictionary<EResType, Dictionary<EFEType, Dictionary<EFEDofType, List<string[]>>>>> MchDic;

        public G3Analysis(G3Stage stage, IG3AnalysisProgress progress)
        {
            
            IsValid			= true;
            NeedSubstance	= true;
            solved = false;

            adpItr = 1;

            Stage = stage;
            Info = (SynevanParameters)stage.Parameters.Clone();
            Progress = progress;

            {
                Val = new Dictionary<string, double>();
                Par = new Dictionary<object, double>();
                Log = new Dictionary<string, string>();

                HideFeature = new Dictionary<G3Domain, List<G3Feature>>();
                AutoFeature = new Dictionary<G3Domain, List<G3Feature>>();

                Phases = new List<G3Analysis>();
            }


            {
                // Each writer comes from Hooker.EnterGet with this analysis and the stage. A null
                // result simply turns off the "ITR:" markers for that writer.
                streamFem = Hooker.EnterGet<StreamWriter>("G3Analysis.ctor:streamFem", new object[] { this, stage });
                streamAsm = Hooker.EnterGet<StreamWriter>("G3Analysis.ctor:streamAsm", new object[] { this, stage });
                streamSol = Hooker.EnterGet<StreamWriter>("G3Analysis.ctor:streamSol", new object[] { this, stage });
                
            }
        }
        public virtual void SetAdaptivity()
        {
            // The enum value is cast to int, so any nonzero member counts as yes.
            Adapt = (int)Info.GetValue<EYesNo>("UseAdaptivity") != 0;

            var adaptivitySteps = Info.GetValue("AdaptivitySteps");
            // The step count is 1 unless adaptivity is on and AdaptivitySteps is present. For
            // example, UseAdaptivity on with AdaptivitySteps 3 gives adpNum 3, while adaptivity
            // off gives 1 whatever the step setting.
            adpNum = Adapt && adaptivitySteps != null ? (int)adaptivitySteps : 1;
        }
        public virtual bool Init()
        {

            MapIni = false;
            MapState = false;
            FirstRun = Par.Count == 0;
            // A deterministic analysis is always on its last run. A stochastic one is only when
            // run equals runNum: with runNum 5, run 4 gives false and run 5 gives true.
            LastRun = Stochastic ? run == runNum : true;
            HasResults = false;

            LogStart(Stage.Name);

            // Scaling factors must exist before the material loop, because each material reads
            // Tables.SclFct for this run.
            Tables.InitScalingFactors(Info, 1, EDimensionality.ThreeDimensional);
            foreach (G3Material m in Materials.Keys)
                m.InitParameters(Info, Tables.SclFct, run);

            // The && short-circuits, so InitFlags and its data check run only on the first run,
            // and a failed check aborts Init.
            if (FirstRun && !InitFlags()) return false;

            SetAdaptivity();
			
			if (!InitAnalysisPhases()) return false;

            // Resets the output status to the enum default, so the check in Run's finally block
            // sees this run's status rather than one left from an earlier run.
            Out.Status = default(EAnalysisStatus);

            SetFECode();

            return true;
        }
        /// <summary>
        /// Loads safety factors for the stage's design approach, lets subclasses fill parameters
        /// through InitPar, then validates the data; Init calls this only on the first run.
        /// </summary>
        public virtual bool InitFlags()
        {

            Tables.InitSafetyFactors(Info, Stage.DesignApproach.Name);
            InitPar();

            if (!DataValid()) return false;

            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool DataValid() => Hooker.EnterGet<bool>("G3Analysis.DataValid", new object[] { this });
        public virtual void InitPar()		{}


        public virtual void AddAutoFeatures()
        {
            G3Extensions.SetGravityLoad(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool PreRun()
        {
            Hooker.Enter("G3Analysis.PreRun:BEGIN", this);
            object[] args = new object[0];
            // The result is the value returned by PermutedExecutionServices2.ExecuteMethod with no
            // arguments, cast to bool.
            return (bool)PermutedExecutionServices2.ExecuteMethod(this, "b502c9b534254724aa2424906b8a1376", "93655E5C274FB6CE7F072381443630B6", args, null, null);
        }
	
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetFECode()
        {
            Hooker.Enter("G3Analysis.SetFECode:BEGIN", this);
            object[] args = new object[0];
            PermutedExecutionServices2.ExecuteMethod(this, "2b7b01c5d9a64e1080243eef597703c9", "93655E5C274FB6CE7F072381443630B6", args, null, null);
            Hooker.Enter("G3Analysis.SetFECode:END", this);
        }
        public virtual bool InitAnalysisPhases()
        {
            // Adds the analysis itself as a phase if it is not already listed. Afterwards the
            // count is at least one, so this base version returns true.
            if (!Phases.Contains(this)) Phases.Add(this);
            return Phases.Count > 0;
        }

        public virtual void LogStart(string stageName) { }
        public virtual void LogFinish() { }

        public virtual void Finalise(bool printLog = true)
        {
           
            // A solver status already written to the log is kept; otherwise the current output
            // status is recorded.
            if (!Log.ContainsKey("Solver Status"))
                Log["Solver Status"] = Out.Status.ToString();

            Mesh?.Dispose();
            Fem?.Dispose();
            Asm?.Dispose();
            Sol?.Dispose();
            // Clearing these references makes the next Run build a fresh mesh, because Run only
            // creates a G3Mesh when Mesh is null.
            Mesh = null; Fem = null; Asm = null; Sol = null;

            Var?.Clear();
            System.GC.Collect(2);

            // Each writer is closed once and set to null, so a repeated Finalise does not close it
            // again.
            if (streamFem != null) { streamFem.Close(); streamFem = null; }
            if (streamAsm != null) { streamAsm.Close(); streamAsm = null; }
            if (streamSol != null) { streamSol.Close(); streamSol = null; }
        }
		
        /// <summary>
        /// Records the run index and times Init. If Init succeeds and no termination is requested,
        /// it runs up to adpNum adaptivity iterations. It always sets the status and finalises in
        /// the finally block, then returns Out.
        /// </summary>
        public virtual G3Output Run(int run)
        {
            Hooker.Enter("G3Analysis.Run:BEGIN", new object[] { this, run });
            this.run = run;
            Stopwatch s = new Stopwatch();
            try
            {
                s.Reset();
                s.Start();

                IsValid = Init();

                s.Stop();
                // The elapsed time is written as minutes.seconds.hundredths, right-aligned to 9
                // characters. For example, 1 min 5.25 s becomes " 01.05.25".
                Progress.WriteLine(EProgressPage.Solver, String.Format("INIT TIME = {0,9:mm\\.ss\\.ff}", s.Elapsed));
                if (!Progress.MustTerminate && IsValid)
                {
                    adpItr = 1; // Always start adaptivity iteration at 1

                    while (adpItr <= adpNum)
                    {
                        solved = false;

                        // Within one Run the mesh built in the first iteration is reused by later
                        // iterations, since nothing here sets it back to null.
                        if (this.Mesh == null)
                            this.Mesh = new G3Mesh(this); //builds the mesh for the whole model

                        if (streamAsm != null)
                        {
                            streamAsm.WriteLine();
                            streamAsm.WriteLine("ITR:");
                            streamAsm.WriteLine();
                        }
                        if (streamFem != null)
                        {
                            streamFem.WriteLine();
                            streamFem.WriteLine("ITR:");
                            streamFem.WriteLine();
                        }
                        if (streamSol != null)
                        {
                            streamSol.WriteLine();
                            streamSol.WriteLine("ITR:");
                            streamSol.WriteLine();
                        }

                        Hooker.Enter("G3Analysis.Run:BuildMesh", new object[] { this, adpItr });

                        // Re-reads the used materials each iteration, and invalid parameters
                        // request termination before any FEM is built.
                        if (!MaterialsValid()) Progress.MustTerminate = true;
                        if (Progress.MustTerminate) break;

                        AddAutoFeatures();
                        this.Fem = Hooker.EnterGet<G3FEM>("G3Analysis.Run:MAKE_FEM", this);
                        
                        this.Fem.Build();
                        
                        if (Progress.MustTerminate) break;

                        // All phases share the single FEM from this iteration. Its Analysis is
                        // switched to the current phase before that phase's assembly and solver
                        // are created through Hooker.
                        foreach (G3Analysis phase in Phases)
                        {
                            s.Reset();
                            s.Start();

                            phase.Fem = this.Fem;
                            this.Fem.Analysis = phase;

                            if (Stage.StartFrom != null && Stage.StartFrom.Results != null)
                                G3Extensions.MapFromResult(this.Fem, Stage.StartFrom.Results, null);

                            if (Progress.MustTerminate) break;

                            phase.Asm = Hooker.EnterGet<G3Assemble>("G3Analysis.Run:MAKE_Assemble", new object[] { this, phase });

                            phase.Asm.Build();

                            if (Progress.MustTerminate) break;

                            phase.Sol = Hooker.EnterGet<G3Solve>("G3Analysis.Run:MAKE_Solve", new object[] { this, phase });

                            solved = phase.Sol.Execute();

                            if (Progress.MustTerminate) break;

                            // An unsolved phase stops the remaining phases, and the check after
                            // RemoveAutoFeatures then ends the adaptivity loop.
                            if (!solved)
                                break;//Break here 
                        }

                        // Runs even after a phase failure, so the domain feature lists are
                        // restored before output is built or the loop exits.
                        RemoveAutoFeatures();
                        // && binds tighter than ||. The test is true if the mesh has results while
                        // HasResults is false, or if Sol exists and has results. Output is then
                        // built only when terminating, on the last run, when the stage is
                        // followed, or when MapState is set.
                        if (!HasResults && Mesh != null && Mesh.HasResults || Sol != null && Sol.HasResults)
                            if (Progress.MustTerminate || LastRun || Stage.IsFollowed || MapState)
                                Out.Build();

                        Progress.WriteLine(EProgressPage.Solver, LogSolverSeparator);
                        Progress.WriteLine(EProgressPage.Solver, "");

                        if (Progress.MustTerminate) break;

                        if (!solved) break;

                        // CurrentStep advances once per completed iteration, matching the adpNum
                        // total that TotalProgressSteps reports.
                        Progress.CurrentStep++;
                        adpItr++;
                    }
                }

            }
            finally
            {
                // A Failed status set during the run is kept; otherwise Status maps termination,
                // success or failure.
                if (Out.Status != EAnalysisStatus.Failed)
                    Out.Status = Status(IsValid && solved);

                Finalise(true);


            }
            // Out is returned even when Init failed; its status then reflects IsValid being false.
            return Out;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PostRun()
        {
            object[] args = new object[0];
            // Its work runs entirely through PermutedExecutionServices2.ExecuteMethod with no
            // arguments.
            PermutedExecutionServices2.ExecuteMethod(this, "b3eaa8dfeb664d36a6433ff81d0d17d7", "93655E5C274FB6CE7F072381443630B6", args, null, null);
        }
        public bool MaterialsValid()
        {
            bool result = true;

            // Materials is rebuilt from the stage for the current Features and mapped to the
            // domains that use each material.
            Materials = (Dictionary<G3Material, HashSet<G3Domain>>)Stage.GetUsedMaterials(Features);
            foreach (G3Material mat in Materials.Keys)
                result &= mat.ParametersValid(Stage.Name, null, null, Materials[mat], Progress);

            return result;
        }
        private EAnalysisStatus Status(bool solveSuccess)
        {
            // A termination request takes precedence, so a run that solved but was asked to stop
            // reports Terminated.
            if (Progress.MustTerminate) return EAnalysisStatus.Terminated;
            return solveSuccess ? EAnalysisStatus.Success : EAnalysisStatus.Failed;
        }
        private void RemoveAutoFeatures()
        {
            if (AutoFeature != null)
            {
                foreach (G3Domain dom in AutoFeature.Keys)
                {
                    foreach (G3Feature feat in AutoFeature[dom])
                        dom.Features.Remove(feat);
                }
                AutoFeature.Clear();
            }

            if (HideFeature != null)
            {
                foreach (G3Domain dom in HideFeature.Keys)
                {
                    foreach (G3Feature feat in HideFeature[dom])
                        dom.Features.Add(feat);
                }
                HideFeature.Clear();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisposeLinkedData()
        {
            object[] args = new object[0];
            PermutedExecutionServices2.ExecuteMethod(this, "978e569badd642e48cb121009e06d423", "93655E5C274FB6CE7F072381443630B6", args, null, null);
        }
        public virtual int TotalProgressSteps()
        {
            // Calls SetAdaptivity, so asking for the step count also sets Adapt and adpNum from
            // Info.
            SetAdaptivity();
            return adpNum;

        }
    }

}
