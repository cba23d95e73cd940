/*
 * Satisfies IAnalyticsService, but both methods throw NotSupportedException whenever they are
 * called.
 */
using System;

namespace SolviVia.GUI.Services
{
    public class GoogleAnalyticsService : IAnalyticsService
    {
        public void LogError(Exception ex)
        {
            throw new NotSupportedException();
        }

        public void Trace(string key, string content)
        {
            throw new NotSupportedException();
        }
    }
}
