using System.Collections.Generic;
using System.Windows.Media;
using Synevan.Data;

namespace Synevan.Analysis
{
    /// <summary>
    /// What the last analysis run reported: its general and solver log and its message lines
    /// </summary>
    public class AnalysisProgressState
    {
        /// <summary>
        /// A message row with its severity icon
        /// </summary>
        public class MessageLine
        {
            public string Message { get; set; }
            public EProgressIcon? ImageType { get; set; }
            public ImageSource Icon { get; set; }
        }

        public string LastProgressLog { get; set; }
        public string LastProgressSolver { get; set; }
        public List<MessageLine> LastProgressMessages { get; set; }

        /// <summary>The icon of the most severe message, if any</summary>
        public EProgressIcon? CriticalIcon { get; set; }
    }
}
