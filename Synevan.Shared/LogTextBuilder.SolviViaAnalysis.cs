using System.Collections.Generic;

namespace Synevan.Shared
{
    /// <summary>
    /// The run log as items, kept beside its text: the analysis pipe writes the solver's messages here.
    /// </summary>
    public partial class LogTextBuilder
    {
        private readonly List<LogItem> _items = new List<LogItem>();

        public IEnumerable<LogItem> Items => _items;

        public void WriteLine(string category, string text, Severity severity)
        {
            _items.Add(new LogItem { Category = category, Text = text, Severity = severity });
            _text.AppendLine(text);
        }

        public void Clear()
        {
            _items.Clear();
            _text.Clear();
        }
    }

    /// <summary>
    /// One line of the run log: its category (Message, Log, Solver, LogFile, ...), severity and text.
    /// </summary>
    public class LogItem
    {
        public string Category { get; set; }
        public Severity Severity { get; set; }
        public string Text { get; set; }
    }

    public enum Severity
    {
        Message,
        Info,
        Warning,
        Error
    }
}
