/*
 * Runs an initial-stress (K0) analysis on top of the feasibility analysis and writes its summary
 * log. When the pore pressure scheme is User, a flow phase is added before the base phases. The
 * summary gets a header with the stage and element type, and a footer with mesh counts. Assembly
 * builds the deformation matrix, the K0 matrix, the loads and the boundary conditions in fixed
 * order. The FEM and Output classes only pass the analysis to their bases.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Telmeza.Extensions;
using Telmeza.Fem;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Telmeza.Mesh;
using Synevan.Data;
using Synevan.Localize;
using Synevan.Numeric;
using SolviVia.Model;
using SolviVia.Model.Enums;
using SolviVia.Model.Extensions;

namespace Telmeza.G3.Analyses
{
    public class G3K0 : G3Feasibility
    {
        /// <summary>
        /// The constructor attaches the K0 output object.
        /// </summary>
        public G3K0(G3Stage stage, IG3AnalysisProgress progress) : base(stage, progress)
        { Out = new G3K0_Output(this); }

        public override bool InitAnalysisPhases()
        {
            // determine pore water scheme
            EAutoUser pwpScheme = Info.GetValue("PWPscheme", EAutoUser.Fixed);

            // initialise analysis phases
            if (pwpScheme == EAutoUser.User)
            {
                // permanent analysis phase for transient flow convergence on lower solver tolerance
                Phases.Add(Activator.CreateInstance(Type.GetType("Telmeza.G3.Analyses.G3Flow"), new object[] { Stage, Info, Progress }) as G3Analysis);
            }

            return base.InitAnalysisPhases();
        }

        public override void LogStart(string stageName)
        {
            int st1 = 74, st2 = 96;

            // c2 = max(24, 74 − 24) = 50, the width of the value column.
            int c1 = 24, c2 = Math.Max(c1, st1 - c1);
            LogMainSeparator = new string('=', st1);
            LogInnerSeparator = new string('-', st1);

            LogSolverSeparator = new string('=', st2);

            Progress.WriteLine(EProgressPage.Summary, LogMainSeparator);
            Progress.WriteLine(EProgressPage.Summary, Resources.Anl.Log_1.PaddRight(c1) +
                stageName + (Stochastic ? " (" + Resources.Anl.Log_2 + run.ToString() + ")" : ""));
            Progress.WriteLine(EProgressPage.Summary, Resources.Anl.Log_3.PaddRight(c1) + Resources.Dat.Enm_InitialStress.PaddRight(c2));

            var feCode = Info.GetValue("FECode", EG3FECode.TriLinear);
            // For TriLinear the description comes from the FEType enum field; otherwise it comes
            // from the FECode field.
            var feType = feCode == EG3FECode.TriLinear ? typeof(EG3FEType).GetField(Info.GetValue("FEType").ToString()) :
                typeof(EG3FECode).GetField(Info.GetValue("FECode").ToString());

            var feStr = feType.FirstAttribute<DescriptionAttribute>().Description;

            if (feStr != null)
                Progress.WriteLine(EProgressPage.Summary, Resources.Anl.Log_4.PaddRight(c1) +
                    feStr.PaddRight(c2));
        }

        public override void LogFinish()
        {
            var nf = CultureInfo.InvariantCulture;

            Progress.WriteLine(EProgressPage.Summary, LogInnerSeparator);

            if (Mesh != null && Mesh.Bck != null && Mesh.Bck.Smp != null)
            {
                // Index 3 holds tetrahedra, and indexes 2 and 1 hold lower simplices. Each count
                // is written only when that index exists.
                if (Mesh.Bck.Smp.Length > 3)
                    Progress.WriteLine(EProgressPage.Summary, "No OF TETS      = " + Mesh.Bck.Smp[3].Count);
                if (Mesh.Bck.Smp.Length > 2)
                    Progress.WriteLine(EProgressPage.Summary, Resources.Anl.Log_7 + Mesh.Bck.Smp[2].Count);
                if (Mesh.Bck.Smp.Length > 1)
                    Progress.WriteLine(EProgressPage.Summary, Resources.Anl.Log_8 + Mesh.Bck.Smp[1].Count);
                if (Mesh.Bck.NodSze.Length > 0)
                    Progress.WriteLine(EProgressPage.Summary, Resources.Anl.Log_9 + Mesh.Bck.NodSze.Length);

                Progress.WriteLine(EProgressPage.Summary, "");
            }

            Progress.WriteLine(EProgressPage.Summary, LogMainSeparator);
        }

        public override void Finalise(bool printLog = true)
        {
            if (printLog)
                LogFinish();

            // Passes false so the base is not asked to log again after this class's own footer.
            base.Finalise(false);
        }
    }

    public partial class G3K0_Assemble : G3Elastic_Assemble
    {
        public G3K0_Assemble(G3Analysis analysis) : base(analysis) { }

        public override G3Assemble Build()
        {
            var stp = new Stopwatch();
            stp.Start();

            // Matrices are built in a fixed order after Init and before Finalise.
            Init(EMappingOption.LOLDisContH);

            FormDeformationMatrix();
            FormK0();
            FormLoadVector();
            FormBoundaryConditions();

            Finalise();

            stp.Stop();
            // Writes the elapsed time as minutes.seconds.hundredths.
            Analysis.Progress.WriteLine(EProgressPage.Matrices,
                $"ASSEMBLE TIME = {stp.Elapsed,9:mm\\.ss\\.ff}");

            return this;
        }
    }

    public class G3K0_FEM : G3Feasibility_FEM
    {
        public G3K0_FEM(G3Analysis analysis) : base(analysis) { }
    }

    public class G3K0_Output : G3Elastic_Output
    {
        public G3K0_Output(G3Analysis analysis) : base(analysis) { }
    }
}
