using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Telmeza.Fem;
using Synevan.Data;
using Synevan.Numeric;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using SolviVia.Model.Enums;
using Synevan.Localize;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Analyses {

    /// <summary>
    /// Feasibility stress analysis assemblor
    /// </summary>
    public class G3Feasibility_Assemble : G3Assemble {

        /// <summary>
        /// Initialise constructor
        /// </summary>
        public G3Feasibility_Assemble(G3Analysis analysis) : base(analysis) { }

        /// <summary>
        /// Performs all assembling tasks
        /// </summary>
        /// <returns>This</returns>
        public override G3Assemble Build() {
            // The timer spans all four assembling steps, so the reported time includes the
            // protected Init and Finalise calls.
            var timer = new Stopwatch();
            timer.Start();
            //
            Init();
            // Order matters: the deformation matrix, load vector and boundary conditions all rely
            // on the state set up by Init, and Finalise runs only after all three are formed.
            FormDeformationMatrix();
            FormLoadVector();
            FormBoundaryConditions();
            Finalise();
            //
            timer.Stop();
            Analysis.Progress.WriteLine(EProgressPage.NonConvergence, $@"ASSEMBLE TIME = {timer.Elapsed,9:mm\.ss\.ff}");
            return this;
        }

        /// <summary>
        /// Initialise feasibility assembling
        /// </summary>
        /// <param name="mapOption">Optional Special mapping option</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Init(EMappingOption mapOption = 0) {
            // The body runs through the licensing agent; the mapping option is passed as the
            // single argument in an object array, so its position must match what the agent
            // expects.
            PermutedExecutionServices2.ExecuteMethod(this, "25ed12db29e74a599a2ba666c58d8089", "<protection-app-id>", new object[] { mapOption }, null, null);
        }

        /// <summary>
        /// Finalise feasibility assembling
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Finalise() {
            // Runs through the licensing agent with an empty argument array.
            PermutedExecutionServices2.ExecuteMethod(this, "7f55f5373c3b406daccf7ce9fcb31d44", "<protection-app-id>", new object[0], null, null);
        }

        /// <summary>
        /// Form variable matric for feasibility
        /// </summary>
        /// <param name="Var">Variable matrix</param>
        /// <param name="Val">Additional variable vector</param>
        /// <param name="Par">Defined parameter matrix</param>
        /// <param name="action">Scaling action</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void FormVars(Dictionary<string, double[]> Var, Dictionary<string, double> Val, Dictionary<object, double> Par, EScalingAction action) {
            // The four arguments are passed to the licensing agent in this exact order; reordering
            // them changes which value each protected parameter receives.
            PermutedExecutionServices2.ExecuteMethod(this, "ef841f0607f341be87659aa236f90542", "<protection-app-id>", new object[] { Var, Val, Par, action }, null, null);
        }

        /// <summary>
        /// Exposes the base Init directly, bypassing the protected override above.
        /// </summary>
        public void apt([Optional] EMappingOption mapOption) => base.Init(mapOption);

    }
}
