/*
 * Creates a single vertex at the submitted point, renders it and ends the tool on that first
 * point.
 */
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Controllers;

namespace SolviVia.Drawing.Tools
{
    public class VertexCreator : AbstractShapeCreator
    {
        public VertexCreator(Synevan.Shared.IServiceLocator locator) : base(locator)
        {
        }

        public override void OnSubmitPoint(SolviVia.Common.Point3D p)
        {
            _ = _cursorController.CursorPoint.SnapKind;
            RenderVisual(p.Convert().ToVertex());
            End();
        }
    }
}
