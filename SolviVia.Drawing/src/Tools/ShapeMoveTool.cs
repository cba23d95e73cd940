/*
 * Moves a shape by translation. The first submitted point becomes the base point, and the second
 * submits the target position, refreshes the preview and ends the tool.
 */
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Common;

namespace SolviVia.Drawing.Tools
{
    public class ShapeMoveTool : AbstractShapeModifyTool
    {
        public ShapeMoveTool(Synevan.Shared.IServiceLocator locator) : base(locator)
        {
        }

        protected override VelreNex.OCTopoDS_Shape CreateModifyShape()
        {
            return TopoHelper.Translate(_moving.Topo, _basePoint, _interactiveController.Point);
        }

        public override void Click(MouseEventData e)
        {
            SubmitPoint(_interactiveController.Point);
        }

        public override void SubmitPoint(SolviVia.Common.Point3D p)
        {
            if (_basePoint != null)
            {
                // Move(null) rebuilds the preview at the current interactive point before End
                // commits it.
                Move(null);
                End();
            }
            else
            {
                base.SubmitPoint(p);
                if (_basePoint != null)
                {
                    _interactiveController.Label2 = "Position";
                }
            }
        }
    }
}
