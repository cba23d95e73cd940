using Synevan.Shared;

namespace Synevan.Data
{
    public static class SeverityExtensions
    {
        /// <summary>The icon a log line of the severity is shown with; none for a plain message</summary>
        public static EProgressIcon? ToProgressIcon(this Severity severity)
        {
            switch (severity)
            {
                case Severity.Info: return EProgressIcon.Information;
                case Severity.Warning: return EProgressIcon.Warning;
                case Severity.Error: return EProgressIcon.Error;
                default: return null;
            }
        }
    }
}
