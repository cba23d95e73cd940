/*
 * Keeps at most one small white edge, running 0.001 along X from the origin, on show in the viewer
 * on Z layer "L2" with selection mode -1; Fix replaces any edge already on show, and Clear removes
 * and disposes it.
 */
using VelreNex;
using BELTETRA.Utils;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Controllers;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Controls;

namespace SolviVia.Drawing.Tools
{
    public class DashLineFixer
    {
        private Viewer3D _viewer;
        private OCAIS_Shape _visual;

        /// <summary>
        /// The same edge is built once here and reused by every new visual that Fix creates.
        /// </summary>
        private readonly OCTopoDS_Edge _edge;

        public DashLineFixer(Viewer3D viewer)
        {
            _viewer = viewer;
            _edge = TopoHelper.MakeEdge(new OCgp_Pnt(0.0, 0, 0), new OCgp_Pnt(0.001, 0, 0));
        }

        public void Fix()
        {
            // Clearing first means repeated calls never leave an earlier visual displayed or
            // undisposed.
            Clear();
            _visual = new OCAIS_Shape(_edge);
            _visual.SetSelectionMode(-1);
            _visual.SetColor(OCQuantity_NameOfColor.White);
            _viewer.Display(_visual, false);
            _viewer.SetZLayer(_visual, "L2");
        }
        public void Clear()
        {
            if (_visual != null)
            {
                _viewer.Remove(_visual, false);
                _viewer.Clear(_visual, false);
                _visual.Dispose();
            }
            _visual = null;
        }
    }
}
