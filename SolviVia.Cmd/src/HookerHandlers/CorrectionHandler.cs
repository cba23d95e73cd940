/*
 * Reacts to hook events from meshing and analysis by their tag string. After mesh regeneration it
 * checks that the key with the largest EltFrt value still has Smp entries. When SetFECode ends it
 * sets MortenFactor from the finite-element type. Before validation it rejects stages whose model
 * has neither key 3 nor key 2 in its domains, then hands off to G3AnalysisInject. It also runs a
 * stage's results and passes the current stage to PlotDataWriter. Handle returns false for every
 * tag, and outcomes travel back through e.Out or exceptions.
 */
using System;
using System.Linq;
using SolviVia;
using SolviVia.Model;
using SolviVia.Model.Enums;
using Telmeza.G3.Common;
using Synevan.Data;
using Synevan;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Meshing;
using Telmeza.Mesh.D3;
using Telmeza.Mesh;

namespace SolviVia.Cmd.HookerHandlers
{
    /// <summary>
    /// Session and project are kept only to build G3AnalysisInject during DataValid, and Clear
    /// holds no state to reset.
    /// </summary>
    class CorrectionHandler : IHandler
    {
        IAnalysisSession _session;
        IProjectQuery _project;

        public CorrectionHandler(IAnalysisSession session, IProjectQuery project)
        {
            this._session = session;
            this._project = project;
        }


        public void Clear() { }

        public bool Handle(Synevan.Data.Hooker.HookItem e)
        {
            switch (e.Tag)
            {
                case "G3Mesh.ReGenerateMesh":
                    {
                        G3Mesh mesh = (G3Mesh)((object[])e.Text)[0];

                        // Max throws InvalidOperationException if EltFrt is empty, so a mesh
                        // reaching this hook must have entries.
                        double maxFrt = mesh.EltFrt.Values.Max();
                        // Picks the first key holding the maximum, so ties go to enumeration
                        // order; e.g. EltFrt {2: 0.5, 3: 0.8} gives maxFrt 0.8 and ckey 3.
                        int ckey = mesh.EltFrt.Keys.First(k => mesh.EltFrt[k] == maxFrt);
                        // Keeps only domains under ckey whose Sup collection is empty.
                        var domains = mesh.Dom[ckey].Where(d => d.Sup.Count == 0);
                        // The sum is also zero when no domain passed the filter, so that case
                        // throws too.
                        if (domains.Sum(d => d.Smp.Count()) == 0)
                        {
                            throw new MeshException(string.Format("Error: The primary {0}D domain (ID: {1}) has no associated {2}D mesh after " +
                                    "meshing. Unable to continue.", ckey, String.Join(", ", domains.Select(d => d.ID)), ckey));
                        }
                    }
                    break;
                case "G3LimitAnalyes_Solve.PrePhase":
                    break;
                case "G3Analysis.SetFECode:BEGIN":
                    {
                        G3Analysis analysis = (G3Analysis)e.Text;
                    }
                    break;
                case "G3Analysis.SetFECode:END":
                    {
                        G3Analysis analysis = (G3Analysis)e.Text;

                        object x;

                        // A missing FEType defaults to mixed, and a stored value must unbox as
                        // EG3FEType or the cast throws.
                        EG3FEType ftype = (x = analysis.Info.GetValue("FEType")) != null ? (EG3FEType)x : EG3FEType.mixed;
                        // Mixed uses MixedIPFactor or 0.9 and lower uses LowerIPFactor or 0.7,
                        // while any other type leaves MortenFactor untouched.
                        if (ftype == EG3FEType.mixed)
                        {
                            IProperty prop_mixedip = analysis.Info.GetProperty("MixedIPFactor");
                            object x_mixedip = prop_mixedip?.value;
                            // The cast requires the property to hold a boxed double, otherwise it
                            // throws InvalidCastException.
                            analysis.Info.SetValue("MortenFactor", x_mixedip != null ? (double)x_mixedip : 0.9);
                        }
                        else if (ftype == EG3FEType.lower)
                        {
                            IProperty prop_lowerip = analysis.Info.GetProperty("LowerIPFactor");
                            object x_lowerip = prop_lowerip?.value;
                            analysis.Info.SetValue("MortenFactor", x_lowerip != null ? (double)x_lowerip : 0.7);
                        }

                    }
                    break;
                case "G3Analysis.DataValid":
                    {
                        G3Analysis analysis = (G3Analysis)(((object[])e.Text)[0]);

                        // check solid & surfaces
                        var stg = analysis.Stage;
                        var s2 = stg.Model.Domains;
                        // With neither key 3 nor key 2 the stage cannot be analysed, so an error
                        // is logged, e.Out is false and the break skips the injected check.
                        if (s2.ContainsKey(3) == false && s2.ContainsKey(2) == false)
                        {
                            analysis.Progress.WriteLine(EProgressPage.EError, stg.Name + ": No solids or surfaces defined", EProgressIcon.EError);
                            e.Out = false;
                            break;
                        }

                        e.Out = (new G3AnalysisInject(analysis, this._session, this._project).DataValid());
                    }
                    break;
                case "G3Project.ProcessStages:Run":
                    {
                        var xs = e.Text as object[];
                        var file = xs[0] as String;
                        // These are bound at run time, so a missing indexer or Run member surfaces
                        // as a runtime binder exception rather than a compile error.
                        dynamic results = xs[1];
                        dynamic stage = xs[2];
                        dynamic log = xs[3];

                        // The results collection is indexed by the stage itself, and whatever Run
                        // returns replaces the stage's Results.
                        stage.Results = results[stage].Run(log);
                    }
                    break;
                case "G3LimitAnalysis.LogFinish":
                    break;
                case "mosek":
                    break;
                case "Trace":
                    break;
                case "Current_Analysis_Stage":
                    // e.Text must be a G3Stage here, or the cast throws.
                    PlotDataWriter.Singleton.SetCurrentStage((G3Stage)e.Text);
                    break;
                case "G3Solve":
                    break;
                case "G3LimitAnalysis_Solve.PrePhase":
                    break;
                case "G3Solve.BackTransformVar_start":
                    break;
                default:
                    break;
            }

            return false;
        }


    }
}
