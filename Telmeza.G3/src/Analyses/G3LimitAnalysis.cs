/*
 * Specializes the feasibility analysis family for limit analysis. The assemble and FEM classes
 * only pass the analysis to their bases. The analysis class attaches its own output object, makes
 * gravity loads act on all features for self-weight runs, and writes a log header and footer with
 * mesh counts and the multiplier α. The output class adds α as a critical result, labelled as a
 * load or gravity multiplier by load category.
 */
using System.ComponentModel;
using Telmeza.G3.Common;
using Synevan.Data;
using Synevan.Localize;
using Synevan.Numeric;
using SolviVia.Model.Enums;
using System;
using System.Globalization;
using System.Linq;
using Telmeza.G3.Features;

namespace Telmeza.G3.Analyses
{
    /// <summary>
    /// Limit Analysis Assemble Class
    /// </summary>
    public class G3LimitAnalysis_Assemble : G3Feasibility_Assemble
    {
        /// <summary>
        /// Assemble Constructor
        /// </summary>
        public G3LimitAnalysis_Assemble(G3Analysis analysis) : base(analysis) { }
    }

    /// <summary>
    /// Limit Analysis Class
    /// </summary>
    public class G3LimitAnalysis : G3Feasibility
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public G3LimitAnalysis(G3Stage stage, IG3AnalysisProgress progress) : base(stage, progress) { this.Out = new G3LimitAnalysis_Output(this); }

        /// <summary>
        /// Method to add features based on analysis
        /// </summary>
        public override void AddAutoFeatures()
        {
            // Runs the base first so that any features it adds are also seen by the gravity-load
            // loop below.
            base.AddAutoFeatures();
            // Falls back to StandardLoad when no category is stored, in which case gravity loads
            // keep their own option.
            var cat = Info.GetValue("LoadCategory", ELoadCategory.StandardLoad);
            // For self-weight, the gravity load is the quantity being scaled, so every gravity
            // feature is set to apply to all features.
            if (cat == ELoadCategory.SelfWeight)
                foreach (G3GravityLoad g in Features.Where(f => f is G3GravityLoad))
                    g.Option = ELoadOption.AllFeatures;
        }

        /// <summary>
        /// Method to log the start of the analysis
        /// </summary>
        public override void LogStart(string stageName)
        {
            int longSze = 74;
            int maxSze = 96;
            int labelSze = 24;
            // The value column gets whatever width the label leaves, but never less than the label
            // width: with 74 and 24 this gives 50.
            int valueSze = Math.Max(labelSze, longSze - labelSze);
            LogMainSeparator = new string('=', longSze);
            LogInnerSeparator = new string('-', longSze);
            // The solver separator is wider than the main and inner ones because solver output
            // uses wider lines.
            LogSolverSeparator = new string('=', maxSze);
            Progress.WriteLine(EProgressPage.Log, LogMainSeparator);
            // For stochastic runs the run counter is added in brackets after the stage name.
            Progress.WriteLine(EProgressPage.Log, (Resources.Anl.Log_1).PaddRight(labelSze) + stageName + (Stochastic ? " (" + Resources.Anl.Log_2 + run + ")" : ""));
            Progress.WriteLine(EProgressPage.Log, (Resources.Anl.Log_3).PaddRight(labelSze) + Resources.Dat.Enm_LimitAnalysis.PaddRight(valueSze));
            // The description comes from the DescriptionAttribute on the FECode enum field when a
            // code is set, otherwise from the field of the FEType value.
            var desc = ((Info.GetValue("FECode", EG3FECode.None) == EG3FECode.None) ? typeof(EG3FEType).GetField(Info.GetValue("FEType").ToString()) : typeof(EG3FECode).GetField(Info.GetValue("FECode").ToString())).FirstAttribute<DescriptionAttribute>().Description;
            if (desc != null) Progress.WriteLine(EProgressPage.Log, (Resources.Anl.Log_4).PaddRight(labelSze) + desc.PaddRight(valueSze));
            if (Stage.StartFrom != null) Progress.WriteLine(EProgressPage.Log, (Resources.Anl.Log_6).PaddRight(labelSze) + Stage.StartFrom.ToString().PaddRight(valueSze));
        }

        /// <summary>
        /// Method to log the finish of the analysis
        /// </summary>
        public override void LogFinish()
        {
            Synevan.Data.Hooker.Enter("G3LimitAnalysis.LogFinish", this);
            var ci = CultureInfo.InvariantCulture;
            Progress.WriteLine(EProgressPage.Log, LogInnerSeparator);
            // Each guard avoids a null dereference when no mesh or background mesh was built.
            if (Mesh != null && Mesh.Bck != null && Mesh.Bck.Smp != null)
            {
                // Smp is indexed by simplex dimension, so index 3 holds tetrahedra, 2 triangles
                // and 1 edges; each length check keeps the index in range for lower-dimensional
                // meshes.
                if (Mesh.Bck.Smp.Length > 3) Progress.WriteLine(EProgressPage.Log, "No OF TETS      = " + Mesh.Bck.Smp[3].Count);
                if (Mesh.Bck.Smp.Length > 2) Progress.WriteLine(EProgressPage.Log, Resources.Anl.Log_7 + Mesh.Bck.Smp[2].Count);
                if (Mesh.Bck.Smp.Length > 1) Progress.WriteLine(EProgressPage.Log, Resources.Anl.Log_8 + Mesh.Bck.Smp[1].Count);
                if (Mesh.Bck.NodSze.Length > 0) Progress.WriteLine(EProgressPage.Log, Resources.Anl.Log_9 + Mesh.Bck.NodSze.Length);
                Progress.WriteLine(EProgressPage.Log, "");
            }
            if (Stochastic)
            {
                // α is printed with three decimals in the invariant culture, so 1.23456 appears as
                // 1.235 whatever the user's locale.
                if (Val.ContainsKey("α")) Progress.WriteLine(EProgressPage.Log, Resources.Anl.Log_10 + Val["α"].ToString("0.000", ci));
            }
            else
            {
                if (Val.ContainsKey("α")) Progress.WriteLine(EProgressPage.Log, Resources.Anl.Log_10 + Val["α"].ToString("0.000", ci));
            }
            Progress.WriteLine(EProgressPage.Log, LogMainSeparator);
        }

        /// <summary>
        /// Method to finalise the analysis
        /// </summary>
        /// <param name="printLog">Print out details in log</param>
        public override void Finalise(bool printLog = true)
        {
            // Writes the finish log here, then calls the base with printLog false so that the log
            // is written only by LogFinish.
            if (printLog) LogFinish();
            base.Finalise(false);
        }
    }

    /// <summary>
    /// Limit Analysis FEM Class
    /// </summary>
    public class G3LimitAnalysis_FEM : G3Feasibility_FEM
    {
        /// <summary>
        /// FEM Constructor
        /// </summary>
        public G3LimitAnalysis_FEM(G3Analysis analysis) : base(analysis) { }
    }

    /// <summary>
    /// Limit Analysis Output Class
    /// </summary>
    public class G3LimitAnalysis_Output : G3Feasibility_Output
    {
        /// <summary>
        /// Output Constructor
        /// </summary>
        public G3LimitAnalysis_Output(G3Analysis analysis) : base(analysis) { }

        /// <summary>
        /// Method to form critical results
        /// </summary>
        public override void FormCriticalResults()
        {
            // The base results are formed first and α is appended after them.
            base.FormCriticalResults();
            var values = Analysis.Val;
            // The multiplier is reported only for limit stages that produced α; the label depends
            // on whether the load category is StandardLoad.
            if (Analysis.Stage.AnalysisType == EAnalysisType.Limit && values.ContainsKey("α"))
                CriticalResults.Add(((ELoadCategory) Analysis.Info.GetValue("LoadCategory") == ELoadCategory.StandardLoad)
                        ? Resources.Anl.Out_LoadMultiplier + ": "
                        : Resources.Anl.Out_GravityMultiplier + ": ",
                    new SolviVia.Model.Results.CriticalValue(values["α"], ""));
        }
    }
}
