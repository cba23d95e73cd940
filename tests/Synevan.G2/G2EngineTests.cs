/*
 * Runs the licence-free parts of the 2-D engine: AdditionalControl.PrerunStage, which checks a
 * stage before it runs, and G2Extensions.Reduce. StageWith builds the smallest stage the check
 * reads: one node carrying a Solid whose material sets only a flow rule. RecordingProgress
 * captures what the check writes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Synevan.Analysis.G2;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Shapes;
using WelviRel;
using Xunit;

namespace SolviVia.Tests.G2
{
    /// <summary>
    /// The parts of the 2-D engine that run without a licence: the check before a stage runs and
    /// the strength reduction of interface parameters.
    /// </summary>
    public class G2EngineTests
    {
        private static Stage StageWith(EAnalysisType type, EFlowRule flowRule)
        {
            var material = new Material { Parameters = new MaterialType() };
            // FlowRule is the material's only property, added by name with its enum type, so the
            // check has just this value to look at.
            material.Parameters.AddProperty(new SynevanProperty("FlowRule", typeof(EFlowRule), material.Parameters) { value = flowRule });
            var node = new Node(new Point(0, 0), true);
            // The Solid sits on the node itself, not on a face.
            node.Features[typeof(Solid)] = new Solid(node) { Material = material };
            var stage = new Stage { AnalysisType = type };
            stage.Data.Nodes.Add(node);
            return stage;
        }

        [Fact]
        public void PrerunWarnsThatLimitAnalysisIgnoresANonAssociatedFlowRule()
        {
            var progress = new RecordingProgress();

            // PrerunStage returns whether the stage may run, and the warning does not stop it.
            var run = new AdditionalControl(progress).PrerunStage(StageWith(EAnalysisType.LimitAnalysis, EFlowRule.NonAssT));

            Assert.True(run);
            // EndsWith is used because RecordingProgress puts the page name and ": " before each
            // message.
            Assert.Contains(progress.Lines, l => l.EndsWith(": The flow rule has no effect in this analysis. Associated flow rule is always used in Limit Analysis and Strength Reduction Analysis. See Materials Manual for advice on Davis correction"));
        }

        [Fact]
        public void PrerunDoesNotWarnForAnAssociatedFlowRule()
        {
            var progress = new RecordingProgress();

            new AdditionalControl(progress).PrerunStage(StageWith(EAnalysisType.LimitAnalysis, EFlowRule.Associated));

            // No lines at all: the check writes nothing else for this stage either.
            Assert.Empty(progress.Lines);
        }

        [Fact]
        public void AlgebraicalReductionScalesTheTangent()
        {
            // tan(π/4) = 1, and scaling it by 0.5 gives 0.5, so the reduced angle is atan(0.5),
            // compared to 12 decimals.
            Assert.Equal(Math.Atan(0.5), G2Extensions.Reduce(Math.PI / 4, 0.5, EInterfaceSR.Algebraical), 12);
            // The two-argument overload reduces the value itself: 1.0 with 0.5 gives 0.5, with no
            // tangent involved.
            Assert.Equal(0.5, G2Extensions.Reduce(1.0, 0.5));
        }

        /// <summary>
        /// Only WriteLine records. The icon overload drops the icon and forwards, every setter and
        /// other method does nothing, and TotalProgress is always 0.
        /// </summary>
        private class RecordingProgress : IAnalysisProgress
        {
            public List<string> Lines { get; } = new List<string>();
            public int TotalSteps { get; set; }
            public int CurrentStep { get; set; }
            public bool MustTerminate { get; set; }
            public double SolverProgress { set { } }
            public double TotalProgress => 0;
            public string StageName { set { } }
            public string LastStageName { get; set; }
            public string AnalysisName { set { } }
            public double StageProgress { set { } }
            public void WriteLine(EProgressPage page, string message) => Lines.Add(page + ": " + message);
            public void WriteLine(EProgressPage page, string message, EProgressIcon? image) => WriteLine(page, message);
            public void ShowPage(EProgressPage page) { }
            public void ShowPage(string plotPageName) { }
            public void ClearPage(EProgressPage page) { }
            public void ClearPlots() { }
            public void InitializeProgressPlot(string plotPageName, double minX, double maxX) { }
            public void AddProgressPlotLine(string plotPageName, string seriesName, string color) { }
            public void UpdateProgressPlot(string plotPageName, string name, double x, double y) { }
            public void UpdateProgressPlot(string plotPageName, string name, IEnumerable<double[]> values) { }
            public void UpdatePlotTitles(string plotPageName, string xtitle, string ytitle) { }
            public void UpdateHistogram(string plotPageName, IEnumerable<double[]> values) { }
            public void UpdateRunFlag(string stageID, ERunFlag runFlag) { }
            public void Terminate() { }
        }
    }
}
