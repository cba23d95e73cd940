/*
 * Runs G3Project.PerformAnalysis on a minimal one-stage project whose analysis type a Hooker
 * handler resolves to G3LimitAnalysis, and expects a LicensingException. The static ProjectQuery
 * and the OnEnter handler are set before the run and cleared in finally, so later tests do not
 * inherit them.
 */
using System;
using System.IO;
using System.Text;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Meshing;
using SolviVia.Model.Results;
using Sp.Agent.Core;
using Synevan.Data;
using Synevan.Parameters;
using Telmeza.G3.Analyses;
using Telmeza.G3.Common;
using Xunit;

namespace SolviVia.Tests.Telmeza
{
    public class G3ProjectLicenceTests
    {
        /// <summary>
        /// Minimal IProjectQuery: empty parameter sets and material library, and null for any stage
        /// or material lookup.
        /// </summary>
        private class Query : IProjectQuery
        {
            public SolviVia.Model.Stage FindStageById(Guid id) => null;
            public SynevanParameters GetProjectParameters() => new SynevanParameters();
            public SynevanParameters GetStageParameters(Guid id) => new SynevanParameters();
            public Material GetMaterialById(int id) => null;
            public MaterialLibrary GetMaterialsByCategory(EMaterialCategory category) => new MaterialLibrary();
        }

        /// <summary>
        /// Logs through ConsoleLogger and discards any mesh or analysis result reported during the
        /// run.
        /// </summary>
        private class Progress : ConsoleLogger, IG3AnalysisProgress
        {
            public void OnMeshResult(Guid stageId, MeshResult meshResult) { }
            public void OnAnalysisResult(Guid stageId, G3StageResults analysisResult) { }
        }

        /// <summary>
        /// Answers only the analysis-type tag, so every other hook keeps its default.
        /// </summary>
        private static void ResolveLimitAnalysis(object sender, Hooker.HookItem e)
        {
            if (e.Tag == "G3Project.ProcessStages:ResolveAnalysisType") e.Out = typeof(G3LimitAnalysis);
        }

        [Fact]
        public void LimitAnalysisOfAProjectNeedsALicence()
        {
            // One stage flagged to run, with empty node, domain and feature lists.
            const string xml = "<Project><Stages><Stage GUID='6f1c0d52-8a0e-4c52-9a5e-0d3f1a2b3c4d' Name='Stage 1' RunFlag='Run' AnalysisType='LimitAnalysis'>" +
                               "<Model><Nodes/><Domains/><Features/></Model></Stage></Stages></Project>";
            G3Project.ProjectQuery = new Query();
            Hooker.OnEnter += ResolveLimitAnalysis;
            try
            {
                using (var data = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
                    Assert.Throws<LicensingException>(() => G3Project.PerformAnalysis(data, new Progress()));
            }
            finally
            {
                // Cleanup undoes both static settings made above, even when the assertion fails.
                Hooker.OnEnter -= ResolveLimitAnalysis;
                G3Project.ProjectQuery = null;
            }
        }
    }
}
