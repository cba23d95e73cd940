/*
 * Builds the results of a mesh-only analysis. Build runs Init, FormDistributions and Finalise in
 * that order, sets Analysis.HasResults and logs the elapsed time. FormCriticalResults records mesh
 * entity counts.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Telmeza.Mesh.D3;
using Synevan.Data;
using Synevan.Numeric;
using Telmeza.G3.Common;
using SolviVia.Model.Results;

namespace Telmeza.G3.Analyses
{
    public class G3Mesh_Output : G3Output
    {
        public G3Mesh_Output(G3Analysis analysis) : base(analysis) {}

        /// <summary>
        /// Form the results object of an analysis.
        /// </summary>
        public override G3Output Build()
        {
            var timer = new Stopwatch();
            timer.Start();
            Init();
            FormDistributions();
            Finalise();
            // HasResults is set only after Finalise completes.
            Analysis.HasResults = true;
            timer.Stop();

            // The format prints minutes, seconds and hundredths as mm.ss.ff; the dots are escaped
            // in the TimeSpan format.
            Analysis.Progress.WriteLine(EProgressPage.VisualiseProperties, String.Format("RESULTS TIME = {0,9:mm\\.ss\\.ff}", timer.Elapsed));
            return this;
        }

        /// <summary>
        /// Form critical results specific to the analysis.
        /// </summary>
        public override void FormCriticalResults()
        {
            var bck = Analysis.Mesh.Bck;
            // Each count is part of the key and the value is NaN; for example, 120 triangles gives
            // the key "Triangles120". The Length checks guard the missing dimensions of
            // lower-dimensional meshes.
            if (bck.Smp.Length > 3)
                CriticalResults.Add("Tets" + bck.Smp[3].Count, new SolviVia.Model.Results.CriticalValue(double.NaN, ""));
            if (bck.Smp.Length > 2)
                CriticalResults.Add("Triangles" + bck.Smp[2].Count, new SolviVia.Model.Results.CriticalValue(double.NaN, ""));
            if (bck.Smp.Length > 1)
                CriticalResults.Add("Edges" + bck.Smp[1].Count, new SolviVia.Model.Results.CriticalValue(double.NaN, ""));
            // The vertex count comes from NodSze.Length rather than from Smp[0].
            if (bck.Smp.Length > 0)
                CriticalResults.Add("Vertices" + bck.NodSze.Length, new SolviVia.Model.Results.CriticalValue(double.NaN, ""));            
        }       

        public override void Finalise()
        {
            base.Finalise();       
        }


    }
}
