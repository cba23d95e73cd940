/*
 * Analytics sink that records exceptions and keyed text trace entries.
 */
using System;

namespace SolviVia.GUI.Services
{
    public interface IAnalyticsService
    {
        void LogError(Exception ex);
        void Trace(string key, string content);
    }
}
