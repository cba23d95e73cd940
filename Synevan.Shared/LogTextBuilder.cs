using System.Text;

namespace Synevan.Shared
{
    /// <summary>
    /// The run log collected as text, shared by the process.
    /// </summary>
    public class LogTextBuilder
    {
        private readonly StringBuilder _text = new StringBuilder();

        public static LogTextBuilder Default { get; } = new LogTextBuilder();

        public bool IsEmpty => _text.Length == 0;

        public override string ToString() => _text.ToString();
    }
}
