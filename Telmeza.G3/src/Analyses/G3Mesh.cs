/*
 * Runs a stage that only builds a mesh, so no substance features are required. The constructor
 * attaches a mesh output and clears NeedSubstance. LogStart writes the log header with the stage
 * name and assigns the three separator strings; LogFinish reuses these to frame a closing block of
 * simplex and node counts. Finalise writes that block and then hands over to the base class.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Telmeza.Mesh;
using Telmeza.Mesh.D2;
using Telmeza.Mesh.D3;
using Synevan;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Shared;

using SolviVia.Model.Enums;
using SolviVia.Model.Geometry;
using SolviVia.Model;
using SolviVia.Model.Results;
using SolviVia.Model.Attributes;

using Synevan.Localize;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Analyses
{
    /// <summary>
    /// A mesh-only analysis: it needs no substance and reports element and node counts.
    /// </summary>
    internal class G3Mesh : G3Analysis
    {
        /// <summary>
        /// Construction only attaches the mesh output and marks the stage as needing no substance.
        /// </summary>
        public G3Mesh(G3Stage stage, IG3AnalysisProgress progress) : base(stage, progress) { Out = new G3Mesh_Output(this); NeedSubstance = false; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Init() {
            return (bool)PermutedExecutionServices2.ExecuteMethod(this, "f1d864d131194ba2b90e6f864e2af0ee", "<permutation-id>", new object[0], null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool InitFlags() {
            return (bool)PermutedExecutionServices2.ExecuteMethod(this, "63718ac3759f4655b4fafaba66925dd5", "<permutation-id>", new object[0], null, null);
        }

        /// <summary>
        /// Mesh data gets no checks here; this always reports valid.
        /// </summary>
        private bool DataValid() { return true; }

        private void LogStart(string stageName) {
            // The main and inner separators are 74 characters wide and the solver separator is 96;
            // labels are padded to 24 columns.
            const int sep1 = 74;
            const int sep2 = 96;
            const int pad = 24;
            // padE is at least pad; with 74 and 24 it is 50.
            var padE = Math.Max(pad, sep1 - pad);
            LogMainSeparator = new string('=', sep1);
            LogInnerSeparator = new string('-', sep1);
            LogSolverSeparator = new string('=', sep2);
            Progress.WriteLine(EProgressPage.Log, LogMainSeparator);
            // The run number follows Log_2 in brackets only when the analysis is stochastic.
            Progress.WriteLine(EProgressPage.Log, Resources.Anl.Log_1.PaddRight(pad) + stageName +
                                       (Stochastic ? " (" + Resources.Anl.Log_2 + run + ")" : ""));
            // Padding the type name to padE (50) keeps the header columns aligned.
            Progress.WriteLine(EProgressPage.Log, Resources.Anl.Log_3.PaddRight(pad) + Resources.Dat.Enm_Mesh.PaddRight(padE));
        }

        private void LogFinish() {
            Progress.WriteLine(EProgressPage.Log, LogInnerSeparator);
            // Each count is printed only if its simplex dimension exists, so 2D meshes skip the
            // tetrahedra line.
            if (Mesh != null && Mesh.Bck != null && Mesh.Bck.Smp != null) {
                // Smp is indexed by simplex dimension, so Smp[3] can only be read when Length
                // exceeds 3.
                if (Mesh.Bck.Smp.Length > 3)
                    Progress.WriteLine(EProgressPage.Log, "No OF TETS      = " + Mesh.Bck.Smp[3].Count);
                if (Mesh.Bck.Smp.Length > 2)
                    Progress.WriteLine(EProgressPage.Log, Resources.Anl.Log_7 + Mesh.Bck.Smp[2].Count);
                if (Mesh.Bck.Smp.Length > 1)
                    Progress.WriteLine(EProgressPage.Log, Resources.Anl.Log_8 + Mesh.Bck.Smp[1].Count);
                // The node count printed is the length of NodSze.
                if (Mesh.Bck.NodSze.Length > 0)
                    Progress.WriteLine(EProgressPage.Log, Resources.Anl.Log_9 + Mesh.Bck.NodSze.Length);
                Progress.WriteLine(EProgressPage.Log, "");
            }
            Progress.WriteLine(EProgressPage.Log, LogMainSeparator);
        }

        /// <summary>
        /// With printLog false the closing block is skipped, but base Finalise still runs.
        /// </summary>
        public override void Finalise(bool printLog = true) {
            if (printLog) LogFinish();
            // false stops the base class from writing the log a second time after LogFinish.
            base.Finalise(false);
        }
    }
}
