using SolviVia.Drawing.Controllers;
using SolviVia.Model;
using SolviVia.Drawing;
using SolviVia.Model.Features;
using SolviVia.Common.Helpers;

namespace SolviVia.Drawing.Visuals
{
    /// <summary>
    /// Shell visual
    /// </summary>
    public class ShellVisual : FacetVisual
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="render">parent renderer</param>
        /// <param name="shell">shell</param>
        public ShellVisual(VisualShapeRender render, D3Shell shell)
            : base(render, shell)
        {
        }
    }
}
