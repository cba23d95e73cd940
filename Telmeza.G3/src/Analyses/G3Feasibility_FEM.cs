using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Telmeza.Fem;
using Synevan.Data;
using Telmeza.G3.Common;
using SolviVia.Model.Enums;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Analyses {
    /// <summary>
    /// Defines the plastic displacement FEM for geomecanical analysis
    /// </summary>
    public class G3Feasibility_FEM : G3FEM {
        public G3Feasibility_FEM(G3Analysis analysis) : base(analysis) { }

        /// <summary>
        /// Builds all G3 plastic displacement solid/3D DOF finite elements for the current plastic displacement analysis mesh.
        /// </summary>
        public override void Build() {
            // Times the whole FEM build, including the local Init and Finalise.
            var timer = new Stopwatch();
            timer.Start();
            //
            Init();
            // Init must come first so the DOF types are registered before the base build sizes the
            // elements.
            base.Build();
            Finalise();
            //
            timer.Stop();
            Analysis.Progress.WriteLine(EProgressPage.NonConvergence, $@"FEM TIME = {timer.Elapsed,9:mm\.ss\.ff}");
        }

        /// <summary>
        /// Sets the "domain/physical" dimensional types which the G3 feasibility analysis should configure itself for.
        /// </summary>
        public override void SetDofTypes() {
            // The order of additions sets the order of DOF types in DofLst.
            DofLst.Add(EFEDofType.Stresses);
            DofLst.Add(EFEDofType.Rotations);
            DofLst.Add(EFEDofType.Displacements);
        }

        /// <summary>
        /// Defines the entities that this analysis uses to store and retrieve elemental data for later analysis
        /// </summary>
        /// <returns>Returns method mappping dictionary</returns>
        public override Dictionary<EFEDofType, List<string>> GetMapDictionary() { 
            Dictionary<EFEDofType, List<string>> MapDict = new Dictionary<EFEDofType, List<string>>();
            // Stresses are only mapped between stages; they are not solved for here.
            MapDict[EFEDofType.Stresses] = new List<string> { "σ′" }; //map only
            return MapDict;
        }

        /// <summary>
        /// Initialise node parameters
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitNodeParameters() {
            PermutedExecutionServices2.ExecuteMethod(this, "d18de340bc724d6b84e5b560f30bab38", "<protection-app-id>", new object[0], null, null);
        }

        /// <summary>
        /// Initialise plane feasibility FEM for assembling
        /// </summary>
        void Init() {
            // The base setup runs before SetDofTypes, so the DOF list it prepares is filled
            // afterwards.
            base.Init();
            SetDofTypes();
        }

        /// <summary>
        /// Finalise infinite plane feasibility FEM
        /// </summary>
        public override void Finalise() {
            base.Finalise();
            // Variables are created after base.Finalise, because InitVars sizes its arrays from
            // TotDof, which must be known by then.
            Analysis.Var = InitVars();
            InitNodeParameters();
            // Writing only happens when a stream exists; with no stream the stress history is left
            // as it is.
            if (stream != null) Write(stream); //reinitialise stress history
        }

        /// <summary>
        /// Initialise variable matrix
        /// </summary>
        public override Dictionary<string, double[]> InitVars() {
            Dictionary<string, double[]> Var = base.InitVars();
            // Initial effective stress and initial strain share the stress DOF count, one entry
            // per stress DOF.
            Var["σ′ₒ"] = new double[TotDof[EFEDofType.Stresses]];
            Var["εₒ"] = new double[TotDof[EFEDofType.Stresses]];
            return Var;
        }

        /// <summary>
        /// Does this element map variable involving stresses
        /// </summary>
        /// <param name="femTyp">Element type</param>
        bool apu(Type femTyp) { return Nod[femTyp].ContainsKey(EFEDofType.Stresses); }
    }
}
