/*
 * Reports MOSEK solver errors. On the Mosek8.Solve:ERROR hook it writes the code and message, the
 * first two items of the hook's array, to the analysis progress page and the logger, logs the
 * third item on its own and returns true. Any other tag returns false.
 */
using Synevan.Data;
using static Synevan.Data.Hooker;
using Synevan.Shared;

namespace SolviVia.Cmd.HookerHandlers
{
    public class MosekHandler : IHandler
    {
        private readonly IAnalysisProgress _progress;
        private readonly ILogger _logger;

        public MosekHandler(IAnalysisProgress progress, ILogger logger)
        {
            _progress = progress;
            _logger = logger;
        } 
        public void Clear() { }
        public bool Handle(HookItem item)
        {
            if (item.Tag == "Mosek8.Solve:ERROR")
            {
                var param = item.Text as object[];
                _progress.WriteLine(EProgressPage.AnalysisProgress,
                    string.Format("MOSEK ERROR\r\nCode: {0}\r\nMessage:{1}", param[0], param[1]));
                _logger.Info(string.Format("MOSEK ERROR\r\nCode: {0}\r\nMessage:{1}", param[0], param[1]));
                _logger.Info(param[2]);
                return true;
            }
            return false;
        }
    }
}
