/*
 * Draws a square reference grid and a three-axis marker into a Viewer3D, both laid out on the
 * Plane coordinate system. Every setter that changes size, step, visibility, axis visibility or
 * plane calls Render, which first clears both stored shapes and then rebuilds them from the
 * viewer's current zoom factor. RenderGrid and RenderCoord each check their own flag, so a hidden
 * part is cleared but not recreated. XSize and XStep decide how many lines are drawn and how far
 * they reach in both directions.
 */
using VelreNex;
using BELTETRA.Utils;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace SolviVia.Drawing.Visuals
{
    /// <summary>
    /// Represents a visual object for the grid.
    /// </summary> 
    public class GridVisual
    {
        /// <summary>
        /// Gets or sets the size of the grid in x- and y-direction.
        /// </summary>
        public double Size
        {
            get => XSize;
            set
            {
                // Near-equal values are ignored so that small changes do not trigger a rebuild;
                // only XSize is compared because the setter always writes both sizes.
                if (Math.Abs(value - XSize) < 1e-10)
                    return;
                XSize = value;
                YSize = value;
                Render();
            }
        }

        /// <summary>
        /// Gets or sets the distance between grid lines.
        /// </summary>
        public double Step
        {
            get => XStep;
            set
            {
                if (Math.Abs(value - XStep) < 1e-10)
                    return;
                // Steps below 1 are clamped to 1, which keeps the division in Render away from
                // zero and bounds the line count. The equality test runs before the clamp, so
                // setting 0.5 when the step is already 1 still re-renders.
                if (value < 1)
                    value = 1;
                XStep = value;
                YStep = value;
                Render();
            }
        }

        /// <summary>
        /// Gets a value indicating if the grid is visible.
        /// </summary>
        public bool Visible
        {
            get => _visible;
            set
            {
                if (value == _visible)
                    return;
                _visible = value;
                Render();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the coordinate system is visible.
        /// </summary>
        public bool CoordVisible
        {
            get => _coordVisible;
            set
            {
                if (value == _coordVisible)
                    return;
                _coordVisible = value;
                Render();
            }
        }

        private Viewer3D _viewer;
        private OCAIS_ColoredShape _gridVisual;
        private OCAIS_ColoredShape _coordVisual;
        private bool _coordVisible = true;
        /// <summary>
        /// The default plane is the global XY plane at the origin with its normal along Z.
        /// </summary>
        private OCgp_Ax3 _plane = new OCgp_Ax3(new OCgp_Pnt(), new OCgp_Dir(0, 0, 1));
        private bool _visible = true;

        public double XStep { get; private set; } = 5;
        public double YStep { get; private set; } = 5;
        public double XSize { get; private set; } = 150;
        public double YSize { get; private set; } = 150;

        public OCgp_Ax3 Plane
        {
            get { return _plane; }
            set
            {
                if (_plane == value) return;

                this._plane = value;
                Render();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GridVisual"/> class.
        /// </summary>
        /// <param name="viewer">The viewer to place the grid.</param>
        public GridVisual(Viewer3D viewer)
        {
            _viewer = viewer;
        }

        /// <summary>
        /// Erase the grid from the view.
        /// </summary>
        public void Clear()
        {
            // The null checks make Clear harmless when nothing is shown, and nulling the fields
            // keeps a later Clear from removing the same shape twice.
            if (_gridVisual != null)
            {
                _viewer.Remove(_gridVisual, false);
                _gridVisual = null;
            }
            if (_coordVisual != null)
            {
                _viewer.Remove(_coordVisual, false);
                _coordVisual = null;
            }
        }

        private class GridLine
        {
            public OCTopoDS_Edge Topo { get; set; }
            public bool Bold { get; set; }
        }

        /// <summary>
        /// Each axis is one edge running from -len to +len along a plane direction, centred on the
        /// plane origin.
        /// </summary>
        private void RenderCoord(double len, double zshift)
        {
            if (!CoordVisible)
                return;

            OCgp_Vec vx = Plane.XDirection().ToVec().Normalized();
            OCgp_Vec vy = Plane.YDirection().ToVec().Normalized();
            OCgp_Vec vz = Plane.Direction().ToVec().Normalized();

            double l = len;

            // The shift is applied along global Z, not along the plane normal.
            OCgp_Pnt p = Plane.Location().Translated(new OCgp_Vec(0, 0, zshift));
            OCTopoDS_Edge xaxis = TopoHelper.MakeEdge(p.Translated(vx.Reversed().Multiplied(l)), p.Translated(vx.Multiplied(l)));
            OCTopoDS_Edge yaxis = TopoHelper.MakeEdge(p.Translated(vy.Reversed().Multiplied(l)), p.Translated(vy.Multiplied(l)));
            OCTopoDS_Edge zaxis = TopoHelper.MakeEdge(p.Translated(vz.Reversed().Multiplied(l)), p.Translated(vz.Multiplied(l)));

            OCPrs3d_LineAspect aspx = new OCPrs3d_LineAspect(Consts.XColor.OcColor, OCAspect_TypeOfLine.Solid, 1.0);
            OCPrs3d_LineAspect aspy = new OCPrs3d_LineAspect(Consts.YColor.OcColor, OCAspect_TypeOfLine.Solid, 1.0);
            OCPrs3d_LineAspect aspz = new OCPrs3d_LineAspect(Consts.ZColor.OcColor, OCAspect_TypeOfLine.Solid, 1.0);

            _coordVisual = new OCAIS_ColoredShape(TopoHelper.CreateCompound(new OCTopoDS_Shape[] { xaxis, yaxis, zaxis }));
            _coordVisual.CustomAspects(xaxis).SetWireAspect(aspx);
            _coordVisual.CustomAspects(yaxis).SetWireAspect(aspy);
            _coordVisual.CustomAspects(zaxis).SetWireAspect(aspz);
            _viewer.Display(_coordVisual, false);
        }

        /// <summary>
        /// Builds 2*len+1 lines in each direction, every line spanning ±len*XStep. For example,
        /// with XSize 150 and XStep 5, len is 15: there are 31 lines per direction covering
        /// -75..75, and lines at i = -15, -10, -5, 0, 5, 10 and 15 are marked Bold.
        /// </summary>
        private void RenderGrid(int len, double z)
        {
            if (!Visible)
                return;

            double l = len * XStep;
            List<GridLine> lines = new List<GridLine>();
            for (int i = -len; i <= len; i++)
            {
                // Points are built in plane-local coordinates at height z and then mapped from
                // Plane into the global coordinate system.
                OCgp_Pnt p1 = new OCgp_Pnt(XStep * i, -l, z).Transformed(Plane, Consts.GlobalCoord);
                OCgp_Pnt p2 = new OCgp_Pnt(XStep * i, l, z).Transformed(Plane, Consts.GlobalCoord);
                OCTopoDS_Edge e = TopoHelper.MakeEdge(p1, p2);
                lines.Add(new GridLine() { Topo = e, Bold = i % 5 == 0 });
            }

            for (int i = -len; i <= len; i++)
            {
                // The second family is spaced by YStep, but its length l comes from XStep, so both
                // families end at the same half-width.
                OCgp_Pnt p1 = new OCgp_Pnt(-l, YStep * i, z).Transformed(Plane, Consts.GlobalCoord);
                OCgp_Pnt p2 = new OCgp_Pnt(l, YStep * i, z).Transformed(Plane, Consts.GlobalCoord);
                OCTopoDS_Edge e = TopoHelper.MakeEdge(p1, p2);
                lines.Add(new GridLine() { Topo = e, Bold = i % 5 == 0 });
            }

            OCTopoDS_Compound comp = lines.Select(i => i.Topo).ToCompound();
            _gridVisual = new OCAIS_ColoredShape(comp);

            // Bold lines get the lighter custom colour and the others plain gray. Both the line
            // and wire aspects are set for each edge.
            OCPrs3d_LineAspect asp = new OCPrs3d_LineAspect(G3Color.Gray.OcColor, OCAspect_TypeOfLine.Solid, 1.0);
            OCPrs3d_LineAspect asp1 = new OCPrs3d_LineAspect(G3Color.From(255, 180, 180, 180).OcColor, OCAspect_TypeOfLine.Solid, 1.0);
            foreach (GridLine line in lines)
            {
                var drawer = _gridVisual.CustomAspects(line.Topo);
                OCPrs3d_LineAspect a = line.Bold ? asp1 : asp;
                drawer.SetLineAspect(a);
                drawer.SetWireAspect(a);
            }

            _viewer.Display(_gridVisual, false);
        }

        /// <summary>
        /// Renders the grid to the viewer.
        /// </summary>
        public void Render()
        {
            // Clearing first keeps old shapes from piling up in the viewer on every rebuild.
            Clear();

            double scale = _viewer.ZoomFactor;
            // Ceiling makes the grid reach at least half of XSize from the centre, and Max
            // guarantees at least one interval on each side.
            int len = (int)Math.Ceiling(XSize / 2 / XStep);
            len = Math.Max(1, len);
            // The offset shrinks as the zoom grows; for example, a scale of 2 gives -0.35.
            double zshift = -0.7 / scale;
            RenderGrid(len, zshift);
            // len * Step equals the grid half-width, so the axes end at the grid edge.
            RenderCoord(len * Step, zshift);
        }
    }
}
