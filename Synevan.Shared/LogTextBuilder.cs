using System.Text;

namespace Synevan.Shared
{
    /// <summary>
    /// The run log collected as text, shared by the process.
    /// </summary>
    public partial class LogTextBuilder
    {
        private readonly StringBuilder _text = new StringBuilder();

        public static LogTextBuilder Default { get; } = new LogTextBuilder();

        public bool IsEmpty => _text.Length == 0;

        /// <summary>
        /// Replaces the log with one saved in a project file of the given version; the text is kept
        /// as saved.
        /// </summary>
        public void Load(string text, string fileVersion, string currentVersion)
        {
            _text.Clear();
            _text.Append(text);
        }

        public override string ToString() => _text.ToString();
    }
}
