using System.Collections.Generic;
using System.Linq;
using Synevan.Data;

namespace Synevan.Analysis
{
    /// <summary>
    /// Runs the analysis of a project: picks the stages to run, runs them and tidies up after.
    /// Progress goes to Progress.
    /// </summary>
    public abstract class AnalysisRunner
    {
        protected SynevanProject TheProject;

        protected IAnalysisProgress Progress;

        public abstract IEnumerable<Stage> PreRunAnalysis(SynevanProject project);

        public abstract bool PerformAnalysis(IEnumerable<Stage> analysisQueue);

        public abstract void PostRunAnalysis();

        /// <summary>
        /// The stages of TheProject flagged to run, in project order; upToDate is true when there
        /// is none.
        /// </summary>
        protected List<Stage> PrepareAnalysisQueue(out bool upToDate)
        {
            var queue = TheProject.Stages.Where(s => s.RunFlag == ERunFlag.Run).ToList();
            upToDate = queue.Count == 0;
            return queue;
        }
    }
}
