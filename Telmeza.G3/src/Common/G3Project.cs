/*
 * Loads a project from an XML stream into a list of stages and runs each stage's analysis in
 * order, reporting to a progress object. PerformAnalysis switches the thread to invariant culture
 * and calls ReadProject, which builds a G3Project and lets ReadXml load the stages and link each
 * one to the stage it starts from. ProcessStages then creates and pre-runs one analysis per
 * compatible stage, runs the valid ones flagged Do, and calls PostRun on every analysis it
 * created. The static service fields are shared by all instances and must be assigned before a
 * project is built, because the constructor already calls ProjectQuery. The two stochastic checks
 * work out how many runs each analysis needs from random or linked material parameters. WriteXml
 * writes back only the stages to be run and the stages they start from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Globalization;
using System.Xml.Linq;

using Synevan.Data;
using Synevan.Parameters;
using Synevan.Numeric;

using SolviVia.Model;
using SolviVia.Model.Meshing;
using SolviVia.Model.Interfaces;
using Synevan.Localize;
using Synevan.Localize.Resources;
using Telmeza.Fem;
using Telmeza.Transform;

namespace Telmeza.G3.Common
{
    /// <summary>
    /// Holds the project parameters and stages of one analysis job, while materials and services
    /// are static and shared by every instance.
    /// </summary>
    public class G3Project
    {
        #region Constructor and properties
        /// <summary>
        /// ProjectQuery must already be set, or construction throws; assigning the static Materials
        /// here replaces the library for all instances.
        /// </summary>
        public G3Project()
        {
            Stages = new List<G3Stage>();
            Parameters = ProjectQuery.GetProjectParameters();
            Materials = new MaterialLibrary();
        }

        public static Guid GUID;

        /// <summary>
        /// Lets a property grid expand the parameter set into its individual values.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SynevanParameters Parameters;

        public static MaterialLibrary Materials;
        public List<G3Stage> Stages;

        /// <summary>
        /// These services are static, so one assignment serves every project; ProjectQuery is
        /// needed by both the constructor and ReadXml.
        /// </summary>
        public static IStageMesher Mesher;
        public static IDiscreteModelSerializer DiscreteModelSerializer;
        public static IResourceProvider ResourceProvider;
        public static IProjectSerializer ProjectSerializer;
        public static IProjectQuery ProjectQuery;

        #endregion

        #region Read/Write XML

        public static void PerformAnalysis(System.IO.Stream projectData, IG3AnalysisProgress progress = null)
        {

            // Ensure invariant culture during entire analysis:
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;

            // Create an xml reader:
            XmlReader AnlReader = null;
            XmlReader MshReader = null;
            // Comment and whitespace nodes are skipped, so MoveToContent in ReadProject lands
            // directly on the root element.
            var settings = new XmlReaderSettings
            {
                IgnoreComments = true,
                IgnoreWhitespace = true
            };
            // With default settings, closing this reader leaves the caller's stream open, so the
            // caller still owns and disposes it.
            AnlReader = XmlReader.Create(projectData, settings);

            // Read and setup the analysis:
            G3Project project = ReadProject(AnlReader);

            // Close the readers:
            AnlReader.Close();
            MshReader?.Close();

            // Process the stages
            project.ProcessStages(progress);
        }

        /// <summary>
        /// Returns null when the root element is not named Project; any failure, including the
        /// license message below, is rethrown wrapped as "Error reading project" with the original
        /// as inner exception.
        /// </summary>
        public static G3Project ReadProject(XmlReader dataReader)
        {

            // Create a new g3 project:
            G3Project project = null;

            try
            {
                // Move the reader to first (non blank) element:
                dataReader.MoveToContent();

                // Test if this is a project node:
                if (dataReader.Name == "Project")
                {
                    // Create a new project:
                    try
                    {
                        // Any exception thrown by the constructor, such as an unset ProjectQuery,
                        // is reported as a license error.
                        project = new G3Project();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Error: Invalid or expired license.", ex);
                    }

                    // Read the project data from a given xml string:
                    project.ReadXml(dataReader);
                }

                // Return sucess!
                return project;

            }
            catch (Exception ex)
            {

                throw new Exception("Error reading project", ex);

            }

        }

        /// <summary>
        /// Returns the last stage that finished Done, DoneWithWarnings or stochastic, or that
        /// failed because its start stage had not finished; returns null if no stage got that far.
        /// </summary>
        public G3Stage ProcessStages(IG3AnalysisProgress progress)
        {
            var analyses = new Dictionary<G3Stage, G3Analysis>();                              // Dictionary with Key: stage, and Value: analysis
            G3Stage lastToDo = null;                                                           // Stage key of the last stage [that needs to be performed]
            try
            {

                // The static transform and node tables are rebuilt before any analysis is created,
                // so values from an earlier project do not carry over into this one.
                InitStaticDic();
                foreach (G3Stage stage in this.Stages)                                         // Go through all stages
                {
                    // Analysis types without an ApplicationAttribute are accepted. The stage is
                    // skipped only if it has at least one attribute and none of them names
                    // SolviVia. A skipped stage gets no entry in analyses, so the later lookups
                    // only see created analyses.
                    var attr = typeof(EAnalysisType).GetField(stage.AnalysisType.ToString()).GetCustomAttributes(typeof(ApplicationAttribute), false);    // does this analysis exist in current app
                    if (attr.Length > 0 && attr.All(app => !((ApplicationAttribute) app).AppName.Contains("SolviVia")))             // is current app not compatable with analysis type
                    {
                        // The warning names the skipped stage and lists the application names
                        // found on its analysis type.
                        progress.WriteLine(EProgressPage.Warnings, String.Format(Anl.Msg_1 + " '{0}'. " + Anl.Msg_2 + " {1}", stage.Name, String.Join(", ", attr.Select(a => String.Join(", ", (a as ApplicationAttribute).AppName)))), EProgressIcon.Cross);
                        continue;
                    }

                    // The concrete analysis class comes from the hook for this stage's analysis
                    // type; it must derive from G3Analysis and have a constructor taking the stage
                    // and the progress object.
                    Type analysisType = Hooker.EnterGet<Type>("G3Project.ProcessStages:ResolveAnalysisType", stage.AnalysisType);
                    analyses[stage] = Activator.CreateInstance(analysisType, stage, progress) as G3Analysis;
                    // The PreRun result becomes IsValid; invalid analyses stay in the dictionary,
                    // so they still get PostRun in the finally block but are filtered out of the
                    // run list.
                    analyses[stage].IsValid = analyses[stage].PreRun();

                    if (!analyses[stage].IsValid) progress.WriteLine(EProgressPage.Warnings, stage.Name + ": " + Anl.Msg_3, EProgressIcon.Cross);
                }

                // With runNum fixed at 1 the outer loop makes a single pass; the pass number is
                // still handed to Run and compared with each analysis's own runNum.
                int runNum = 1;
                if (!progress.MustTerminate)
                {
                    for (var run = 1; run <= runNum && !progress.MustTerminate; run++)
                    {
                        // The list of stages to run is taken again on each pass: only stages
                        // flagged Do whose analysis passed PreRun.
                        var vstages = (from s in analyses.Keys where s.RunFlag == RunFlag.Do && analyses[s].IsValid select s).ToArray();
                        progress.ClearPage(EProgressPage.Warnings);

                        if (run == 1)
                        {
                            // The step total is summed once, on the first pass, and scaled by the
                            // pass count; for example two stages of 40 and 60 steps give 100 steps
                            // for one pass.
                            var tot = vstages.Select(s => analyses[s]).Sum(a => a.TotalProgressSteps());
                            progress.TotalSteps = tot * runNum;
                        }
                        foreach (G3Stage stage in vstages)                                                                      // Go through all stages needed from start
                        {

                            // Report progress
                            progress.AnalysisName = typeof(EAnalysisType).GetField(stage.AnalysisType.ToString()).FirstAttribute<DescriptionAttribute>().Description;
                            progress.StageName = stage.Name;
                            progress.CurrentStep = progress.CurrentStep;

                            if (stage.StartFrom != null && stage.StartFrom.Results.Status != EAnalysisStatus.Done)
                            { // Can't execute if StartFrom failed. Final status will be Fail
                                // The assignment inside the call stores the pass number on the
                                // analysis, and the comparison makes lastRun true only on its
                                // final pass; for example run 1 with runNum 1 gives true, so the
                                // stage is flagged Fail.
                                SetStageFail(stage, analyses, progress, ((analyses[stage].run = run) == analyses[stage].runNum));
                                lastToDo = stage;
                            }
                            else
                            {
                                stage.Results = analyses[stage].Run(run);
                                // A stochastic analysis with passes left is flagged Recalc; for
                                // example runNum 3 on pass 1 gives Recalc, while on pass 3 the
                                // stage decides its own flag.
                                RunFlag flag = ((run < analyses[stage].runNum) && analyses[stage].Stochastic && !progress.MustTerminate) ? RunFlag.Recalc : stage.DetermineRunFlag();
                                stage.RunFlag = flag;
                                progress.UpdateRunFlag(stage.GUID, flag);

                                // A stage that ended Fail does not become lastToDo here, so the
                                // return value points at the last stage with usable results.
                                if (stage.Results.Status == EAnalysisStatus.Done || stage.Results.Status == EAnalysisStatus.DoneWithWarnings || stage.Results.IsStochastic) lastToDo = stage;
                                progress.LastStageName = stage.Name;
                                // Breaking leaves only the stage loop; the outer loop condition
                                // also checks MustTerminate, so no further pass starts.
                                if (progress.MustTerminate) break;

                            }

                        }
                    }
                }

                // We have termination, either User requested or done: clean up
                progress.Terminate();

                // Reset progress counters:

                progress.StageName = "";
                // The final label tells the user whether the run was stopped or completed; only a
                // completed run moves the step counter one past the last step.
                progress.AnalysisName = (progress.MustTerminate) ? "Terminated" : "Done";
                if (!progress.MustTerminate) progress.CurrentStep = progress.CurrentStep + 1;
            }
            finally
            {
                // The finally block calls PostRun on every created analysis, even when a stage
                // throws or the user stops the run.
                foreach (var analysis in analyses.Values) analysis.PostRun();       // Let the analyses tidy
            }
            return lastToDo;
        }

        /// <summary>
        /// Replaces the static lookup tables with new empty dictionaries, dropping any entries left
        /// from a previous analysis.
        /// </summary>
        private static void InitStaticDic()
        {
            FENode.MatVar = new Dictionary<EFEDof, string>();
            Transforms.D = new Dictionary<Material, Dictionary<Conic.ECone, Dictionary<EFEDof, Dictionary<int, double>>>>();
            Transforms.R = new Dictionary<Material, Dictionary<Conic.ECone, Dictionary<EFEDof, double>>>();
            Transforms.I = new Dictionary<Material, Dictionary<Conic.ECone, Dictionary<EFEDof, double>>>();
            Transforms.DofTrf = new Dictionary<Material, List<EFEDof>>();
            Transforms.DofCon = new Dictionary<Material, List<EFEDof>>();
            Transforms.DofCmp = new Dictionary<Material, List<EFEDof>>();
            Transforms.DirCos = new Dictionary<Material, Dictionary<EFEDof, double>>();
        }

        /// <summary>
        /// Reports that the stage's start stage did not finish, copies that stage's solver status
        /// into this analysis log and gives the stage fresh results marked Fail; the stage is
        /// flagged Fail only on its last pass.
        /// </summary>
        private void SetStageFail(G3Stage stage, Dictionary<G3Stage, G3Analysis> analyses, IAnalysisProgress progress, bool lastRun)
        {
            progress.WriteLine(EProgressPage.Warnings, string.Format(stage.Name + Anl.Msg_6 + " '{0}' " + Anl.Msg_7, stage.StartFrom.Name), EProgressIcon.Warning);
            progress.ShowPage(EProgressPage.Warnings);
            analyses[stage].Log["Solver Status"] = analyses[stage.StartFrom].Log["Solver Status"];
            stage.Results = new G3Output(analyses[stage]);
            stage.Results.Status = EAnalysisStatus.Fail;
            if (lastRun) stage.RunFlag = RunFlag.Fail;
        }

        /// <summary>
        /// Each valid analysis starts at runNum int.MaxValue and is lowered by its parameters: for
        /// example RFruns 50 with one random parameter gives 50, and a non-random linked function
        /// over columns 3 to 7 gives 5; an analysis with neither falls back to 1.
        /// </summary>
        private static int CheckProblemStochastic(Dictionary<SolviVia.Model.Stage, G3Analysis> analyses, SynevanParameters projectPars, IAnalysisProgress progress)
        {

            // RFruns is the project setting for the number of random runs; when it is missing, one
            // run is assumed.
            var objRF = projectPars.GetValue("RFruns");
            var rndNum = (objRF != null) ? (int)objRF : 1;
            var maxRunNum = 1;


            PropertyDescriptorCollection props = null;
            var dictRandomParams = new Dictionary<MaterialParameter, HashSet<G3Domain>>();
            foreach (var analysis in analyses.Values.Where(a => a.IsValid))
            {
                analysis.runNum = int.MaxValue;

                // Loop through materials
                foreach (var mat in analysis.Materials.Keys)
                {
                    if (mat.Parameters != null)
                    {
                        props = ((SynevanParameters)mat.Parameters).GetProperties();
                        for (int i = 0; i < props.Count; i++)
                        {
                            CheckPropertyStochastic(props[i], analysis, progress, dictRandomParams, analysis.Materials[mat], rndNum);
                        }
                    }
                }

                // Loop through stage parameters
                props = analysis.Info.GetProperties();
                for (int j = 0; j < props.Count; j++)
                {
                    // Stage parameters use the domains at the largest key of the model's domain
                    // table, and a linked parameter with more than one column makes the analysis
                    // stochastic.
                    analysis.Stochastic |= (CheckPropertyStochastic(props[j], analysis, progress, dictRandomParams, analysis.Stage.Model.Domains[analysis.Stage.Model.Domains.Keys.Max()], rndNum) > 1);
                }

                if (analysis.runNum == int.MaxValue) analysis.runNum = 1;

            }

            // Ungroup strength parameters (randomized together)
            foreach (var param in dictRandomParams.Keys)
            {
                foreach (var domain in dictRandomParams[param])
                    param.Data[EMaterialParameterDependency.Stage].Random.Box.Union(domain.Box);
                // Each random parameter's box is widened to cover all domains that use it, then
                // enlarged by at most 1e-6; a box with diagonal 0 gets no enlargement, one with
                // diagonal 10 gets 1e-6.
                param.Data[EMaterialParameterDependency.Stage].Random.Box.Enlarge(Math.Min(1e-6, param.Data[EMaterialParameterDependency.Stage].Random.Box.DiagLength));
            }

            // All follower analyses should have the same runNum if any is > 1
            var followers = new Dictionary<SolviVia.Model.Stage, List<SolviVia.Model.Stage>>();
            // Each stage that no other stage starts from is the end of a chain, and its chain is
            // collected by walking StartFrom back through the stages that have analyses.
            foreach (var analysis in analyses.Keys.Where(s => s.IsFollowed == false))
            {
                followers[analysis] = new List<SolviVia.Model.Stage>() { analysis };
                var start = analysis.StartFrom;
                while (start != null)
                {
                    if (analyses.ContainsKey(start)) followers[analysis].Add(start);
                    start = start.StartFrom;
                }
            }
            foreach (var set in followers.Values)
            {
                var runNumFol = int.MaxValue;
                // The chain takes its smallest runNum above 1 and caps every member with it; for
                // example runNums 1, 20 and 10 become 1, 10 and 10.
                foreach (var add in set) if (analyses[add].runNum > 1) runNumFol = Math.Min(runNumFol, analyses[add].runNum);
                if (runNumFol == int.MaxValue) runNumFol = 1;
                foreach (var add in set) analyses[add].runNum = Math.Min(analyses[add].runNum, runNumFol);
            }

            // Finalize assigment of number of runs before testing RunFlag
            foreach (var analysis in analyses.Values.Where(a => a.IsValid))
            {
                // A single-run analysis is not stochastic; a followed stage that is not Done or
                // has no results is recalculated, and any stage not Done gets the new output
                // object.
                if (analysis.runNum == 1)
                {
                    analysis.Stochastic = false;
                    if (analysis.Stage.IsFollowed && (analysis.Stage.RunFlag != RunFlag.Done || analysis.Stage.Results == null)) analysis.Stage.RunFlag = RunFlag.Recalc;
                    if (analysis.Stage.RunFlag != RunFlag.Done) analysis.Stage.Results = analysis.Out;
                }
                else
                {
                    // A multi-run analysis always starts from empty output and is recalculated.
                    analysis.Stage.Results = analysis.Out;   // clear all previous
                    analysis.Stage.RunFlag = RunFlag.Recalc;
                }
                analysis.Out.InitPlotGeneralDic();      // to make nice keys that do not interfere with Points of individual runs

                if (analysis.Stochastic)
                {
                    analysis.Out.IsStochastic = true;
                }
                maxRunNum = Math.Max(maxRunNum, analysis.runNum);
            }

            // The largest runNum among valid analyses is returned, falling back to 1 if it was
            // never lowered from int.MaxValue.
            return (maxRunNum != int.MaxValue) ? maxRunNum : 1;
        }

        /// <summary>
        /// Returns the number of linked data columns for a linked 2D or 3D function, or 1
        /// otherwise, and may lower the analysis runNum, record random parameters with their
        /// domains, or mark the analysis invalid.
        /// </summary>
        public static int CheckPropertyStochastic(PropertyDescriptor prop, G3Analysis analysis, IAnalysisProgress progress, Dictionary<MaterialParameter, HashSet<G3Domain>> rndPar, IEnumerable<G3Domain> rndDom, int rndNum)
        {
            var linSize = 1;
            if (prop.PropertyType == typeof(MaterialParameter))
            {
                var param = prop.GetValue(prop.Name) as MaterialParameter;

                if (param != null)
                {
                    MaterialParameterData dataStr = param.Data[EMaterialParameterDependency.Strength];
                    MaterialParameterData data = param.Data[EMaterialParameterDependency.Stage];

                    // A parameter whose stage dependency is not Constant is random: its box is
                    // reset, the given domains are added to its set, and runNum is capped at the
                    // random run count.
                    var rnd = data.Type != EMaterialParameterType.Constant;
                    if (rnd)
                    {
                        data.Random.Box.Reset();
                        if (!rndPar.ContainsKey(param)) rndPar[param] = new HashSet<G3Domain>();
                        if (rndDom != null) rndPar[param].UnionWith(rndDom);
                        analysis.runNum = Math.Min(analysis.runNum, rndNum);
                    }

                    // Linked data is loaded only when no profile is present yet; the column range
                    // is inclusive, so columns 2 to 4 give 3 runs, and this cap applies only to
                    // non-random parameters.
                    if (dataStr.Type == EMaterialParameterType.Function2D && dataStr.IsLinked)
                    {
                        if (dataStr.Profile == null)
                        {
                            string errorName;
                            if (dataStr.LoadLinkedData(out errorName))
                            {
                                linSize = dataStr.LastColumn - dataStr.FirstColumn + 1;
                                if (linSize > 1 && !rnd) analysis.runNum = Math.Min(analysis.runNum, linSize);
                            }
                            else
                            {
                                // A linked file that cannot be read leaves the size at 1 and marks
                                // the analysis invalid, so it is left out of the run.
                                progress.WriteLine(EProgressPage.Warnings, analysis.Stage.Name + ": The data from linked file can not be read for parameter " + prop.Name + ", material " + errorName ?? "", EProgressIcon.Warning);
                                analysis.IsValid = false;
                            }
                        }
                        else
                        {
                            linSize = dataStr.LastColumn - dataStr.FirstColumn + 1;
                            if (linSize > 1 && !rnd) analysis.runNum = Math.Min(analysis.runNum, linSize);
                        }
                    }
                    else if (dataStr.Type == EMaterialParameterType.Function3D && dataStr.IsLinked)
                    {
                        // Same handling as the 2D case, with the loaded map taking the place of
                        // the profile.
                        if (dataStr.Map == null)
                        {
                            string errorName;
                            if (dataStr.LoadLinkedData(out errorName))
                            {
                                linSize = dataStr.LastColumn - dataStr.FirstColumn + 1;
                                if (linSize > 1 && !rnd) analysis.runNum = Math.Min(analysis.runNum, linSize);
                            }
                            else
                            {
                                progress.WriteLine(EProgressPage.Warnings, analysis.Stage.Name + ": The data from linked file can not be read for parameter " + prop.Name + ", material " + errorName ?? "", EProgressIcon.Warning);
                                analysis.IsValid = false;
                            }
                        }
                        else
                        {
                            linSize = dataStr.LastColumn - dataStr.FirstColumn + 1;
                            if (linSize > 1 && !rnd) analysis.runNum = Math.Min(analysis.runNum, linSize);
                        }
                    }
                }
            }
            return linSize;
        }

        #endregion

        #region Read and write custom xml
        /// <summary>
        /// Expects a Stages element whose children are stage elements; each stage gets its own
        /// parameters by GUID, merged with the project parameters.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {

            // Load a project from xml string:
            var xproject = XElement.Load(reader);
            var xstages = xproject.Element("Stages").Elements();
            foreach (var xstage in xstages)
            {
                G3Stage stage = new G3Stage();
                stage.ReadXml(xstage);
                stage.Parameters = ProjectQuery.GetStageParameters(stage.GUID);
                stage.Parameters.MergeFrom(Parameters);
                Stages.Add(stage);

            }

            // Link/restore dependencies:
            foreach (G3Stage stage in Stages)
            {
                // Link to actual StartFrom stage from ID:
                stage.StartFrom = Stages.FirstOrDefault(s => s.GUID.Equals(stage.startFromID));

                // Linking is a second pass so a stage can start from one listed after it;
                // IsFollowed marks stages whose results other stages need.
                if (stage.StartFrom != null) stage.StartFrom.IsFollowed = true;
            }
        }

        /// <summary>
        /// Writes an empty Materials element, the project parameters and the stages to run.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("Materials");
            writer.WriteEndElement();

            writer.WriteStartElement("ProjectParameters");
            Parameters.WriteXml(writer);
            writer.WriteEndElement();

            writer.WriteStartElement("Stages");
            // A set is used so that a start stage shared by several chains is written only once.
            var runstages = new HashSet<G3Stage>();
            foreach (G3Stage stage in Stages)
            {
                if (stage.RunFlag == RunFlag.Do)
                {
                    runstages.Add(stage);
                    var start = stage.StartFrom;
                    while (start != null)
                    {
                        runstages.Add(start);
                        start = start.StartFrom;
                    }
                }
            }
            var runstagesL = runstages.ToList();
            foreach (G3Stage stage in runstagesL)
            {
                writer.WriteStartElement("Stage");
                stage.WriteXml(writer);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// No schema is supplied for this XML.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }
        #endregion

    }
}
