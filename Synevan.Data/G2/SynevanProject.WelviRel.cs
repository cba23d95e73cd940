using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Synevan.Shared;

namespace Synevan.Data
{
    public partial class SynevanProject
    {
        /// <summary>
        /// The project open in the desktop program; null when none is open
        /// </summary>
        public static SynevanProject Current { get; set; }

        /// <summary>
        /// Where the desktop program traces its user actions
        /// </summary>
        public static ITracer Tracer { get; set; }

        /// <summary>
        /// Whether the project changed since it was last opened or saved
        /// </summary>
        public bool IsModified { get; set; }

        /// <summary>
        /// The drawing area of the project's stages
        /// </summary>
        public Rect Boundaries { get; set; }

        /// <summary>
        /// The spacing of the design grid, in model units
        /// </summary>
        public double GridSpacing { get; set; } = 1.0;

        /// <summary>
        /// The materials of the project by ID
        /// </summary>
        public Dictionary<int, Material> Materials { get; } = new Dictionary<int, Material>();

        /// <summary>
        /// Traces the stages of the project with their run flags
        /// </summary>
        public void TraceStages()
        {
            Tracer?.Trace("Stages", string.Join(";", Stages.Select(s => s.Name + ":" + s.RunFlag)));
        }
    }
}
