/*
 * Writes a fixed-width text report of a strength reduction run to the progress object given at
 * construction. WriteBeginStage prints the stage header and the column titles. WriteLine adds one
 * table row for each adaptive step and iteration. WriteEndStage closes the table with mesh counts
 * and the final factor of safety, so callers use the three in that order for each stage.
 */
namespace SolviVia.Cmd
{
    using Telmeza.G3.Common;
    using Synevan.Data;
    using Synevan.Localize;
    using SolviVia.Model;
    using Stage = SolviVia.Model.Stage;
    using SolviVia.Model.Enums;
    using System;

    internal class CLogger
    {
        private string LogMainSeparator = new string('=', 74);
        private string LogInnerSeparator = new string('-', 74);
        private string LogSolverSeparator = new string('=', 96);
        private readonly IG3AnalysisProgress p;
        private const int logLen = 74;
        private const int solLen = 96;
        private const int ttlLen = 24;
        /// <summary>
        /// Evaluates to 50, the width used for the value column of the stage header.
        /// </summary>
        private int cmmLen = Math.Max(24, 50);

        public CLogger(IG3AnalysisProgress p) => this.p = p;

        public void WriteBeginStage(Stage stage)
        {
            p.WriteLine(EProgressPage.Current, LogMainSeparator);
            p.WriteLine(EProgressPage.Current, Resources.Anl.Log_1.PaddRight(24) + stage.Name);
            p.WriteLine(EProgressPage.Current, Resources.Anl.Log_3.PaddRight(24) + Resources.Dat.Enm_StrengthReduction.PaddRight(cmmLen));
            // The finite element type comes from the stage parameters, with UpperBound passed to
            // GetValue as the fallback.
            p.WriteLine(EProgressPage.Current, Resources.Anl.Log_4.PaddRight(24) + stage.Parameters.GetValue("FEType", EG3FEType.UpperBound).ToString().PaddRight(cmmLen));
            p.WriteLine(EProgressPage.Current, LogInnerSeparator);
            // The two title lines use column widths 8, 16, 16, 14 and 14, and WriteLine repeats
            // these widths so rows line up under the titles.
            p.WriteLine(EProgressPage.Current, Resources.Anl.Log_Adapt.PaddRight(8) + Resources.Anl.Log_Itr.PaddRight(16) + "NO OF".PaddRight(16) + Resources.Anl.Log_Reduction.PaddRight(14) + Resources.Anl.Log_Stability.PaddRight(14));
            p.WriteLine(EProgressPage.Current, Resources.Anl.Log_Step.PaddRight(8) + "".PaddRight(16) + "ELEMENTS".PaddRight(16) + Resources.Anl.Log_Factor.PaddRight(14) + "".PaddRight(14));
            p.WriteLine(EProgressPage.Current, LogInnerSeparator);
        }

        public void WriteEndStage(Stage stage, double fs, int tets = 0, int triangles = 0, int edges = 0, int nodes = 0)
        {
            p.WriteLine(EProgressPage.Current, LogInnerSeparator);
            // Each mesh count is printed only when it is positive, so callers can leave unknown
            // counts at their default of zero.
            if (tets > 0)
            {
                p.WriteLine(EProgressPage.Current, "No OF TETS      = " + tets);
            }
            if (triangles > 0)
            {
                p.WriteLine(EProgressPage.Current, Resources.Anl.Log_7 + triangles);
            }
            if (edges > 0)
            {
                p.WriteLine(EProgressPage.Current, Resources.Anl.Log_8 + edges);
            }
            if (nodes > 0)
            {
                p.WriteLine(EProgressPage.Current, Resources.Anl.Log_9 + nodes);
            }
            p.WriteLine(EProgressPage.Current, "\r\n");
            // The factor of safety is shown with three decimals, so 1.23456 prints as 1.235.
            p.WriteLine(EProgressPage.Current, $"{Resources.Anl.Log_11}{fs:0.000}");
            p.WriteLine(EProgressPage.Current, LogMainSeparator);
        }

        /// <summary>
        /// Step and iteration arrive zero-based and are printed one-based. The reduction factor
        /// uses exponent notation, so 0.0123 prints as 1.230E-02.
        /// </summary>
        public void WriteLine(int step, int iteration, double factor, bool stable, int noOfElements) => p.WriteLine(EProgressPage.Current, (step + 1).ToString().PaddRight(8) + (iteration + 1).ToString().PaddRight(16) + noOfElements.ToString().PaddRight(16) + factor.ToString("0.000E+00").PaddRight(14) + (stable ? Resources.Anl.Sol_Stable : Resources.Anl.Sol_Unstable).PaddRight(14));
    }
}
