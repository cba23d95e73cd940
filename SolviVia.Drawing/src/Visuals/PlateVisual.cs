/*
 * Draws a D3Plate by handing the renderer and plate straight to the FacetVisual base constructor,
 * adding no behaviour of its own.
 */
using SolviVia.Drawing.Controllers;
using SolviVia.Model;
using SolviVia.Drawing;
using SolviVia.Model.Features;
using SolviVia.Common.Helpers;

namespace SolviVia.Drawing.Visuals
{
    /// <summary>
    /// Its only effect is to require a D3Plate at construction.
    /// </summary>
    public class PlateVisual : FacetVisual
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="render">parent renderer</param>
        /// <param name="plate">D3Plate</param>
        public PlateVisual(VisualShapeRender render, D3Plate plate)
            : base(render, plate)
        {
        }
    }
}
