/*
 * Holds an analysis run's update time with its log and error lines, as QueryAnalysisExecution
 * returns.
 */
using System;

namespace SolviVia.RemoteAPI.Contracts
{
    public class AnalysisExecution
    {
        public DateTime UpdateDate;
        public StringCollection Logs;
        public StringCollection Errors;
    }
}
