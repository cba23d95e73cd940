/*
 * Makes a D3Panel a FacetVisual, passing the render and panel straight to the base.
 */
using SolviVia.Drawing.Controllers;
using SolviVia.Model;
using SolviVia.Model.Features;

namespace SolviVia.Drawing.Visuals {
   public class PanelVisual : FacetVisual {
      public PanelVisual(VisualShapeRender render, D3Panel panel) 
         : base(render, panel) {
      }
   }
}
