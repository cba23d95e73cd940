/*
 * Draws a line load as scaled arrow and moment icons placed at points sampled along the load's
 * topology. Render samples points at a spacing of 10/scale, builds one compound of force arrows
 * and one of moment icons, and shows both through the shared render. The shapes last shown are
 * kept in _visual, which is what Erase removes and disposes and what Visible reports. On zoom,
 * ZoomStart erases and ZoomEnd renders again at the new scale, so icon sizes and spacing follow
 * the zoom.
 */
namespace SolviVia.Drawing.Visuals
{
    using VelreNex;
    using SolviVia.Common.Extensions;
    using BELTETRA.Utils;
    using Extensions;
    using Model.Extensions;
    using Model.Features;
    using Synevan.Data;
    using Synevan.Numeric;
    using Utils;
    using Controllers;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common;

    public class LineLoadVisual : IZoomableVisual, IFeatureVisual
    {
        private readonly D3Load _load;
        private readonly VisualShapeRender _render;
        private List<IShapeVisual> _visual;

        public LineLoadVisual(D3Load load, VisualShapeRender render)
        {
            _load = load;
            _render = render;
        }

        public D3Feature Feature => _load;

        public void Render(double scale)
        {
            // cannot display zero load
            if (_load.IsZero)
                return;

            // spacing between the icons
            var spacing = 10.0 / scale;

            // A zero load returns before this line, so _visual keeps whatever it held before.
            // Example: a scale of 2 gives a spacing of 5.
            _visual = GenerateVisual(scale, spacing);

            if (_visual != null)
                foreach (var v in _visual)
                    _render.Show(v);
        }

        public List<IShapeVisual> GenerateVisual(double scale, double spacing)
        {
            // If the load has no parent face, null is passed on to the point sampling.
            var parent = _load.ParentTopo()?.AsFace();
            var pts = _load.Topo.GetVisualPoints(spacing, parent, true);

            var visual = OCCBuilder.MakeCompound();
            var visualM = OCCBuilder.MakeCompound();
            var visualF = GenerateIconForce(scale);
            var visualM2 = GenerateIconMoment(scale);

            // generate icon for each point
            foreach (var p in pts)
            {
                // A new gp_Trsf is the identity, so for a global load the direction below stays in
                // global axes.
                var tran = new OCgp_Trsf();

                // is the load value based on the local coordinate system?
                if (_load.CoordinateSystem == ECoordinateSystem.Local)
                    tran.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(p));

                // calculate local loading direction
                var force = _load.Value.First().Value;
                // Only the first value entry is used, and its first three components are taken as
                // the force vector.
                var forceXyz = new double[] { force[0], force[1], force[2] };
                // A zero force falls back to (0,1,0) so a moment-only load still gets a frame. The
                // direction is reversed, then mapped into the point's local axes when the load is
                // local.
                var dir = (Vec.Norm(forceXyz) > 0 ? forceXyz.ToDir() : new OCgp_Dir(0, 1, 0)).Reversed().Transformed(tran);

                // get transformation to local XYZ along global XZY
                tran.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(p.Location(), dir));

                // add force icon to visual
                if (Vec.Norm(forceXyz) > 0)
                {
                    // The arrow is only added for a nonzero force, but the frame from dir is still
                    // needed for the moment below.
                    visual.Add(visualF.TransformShape(tran));
                }                

                // negative moment load will revert X direction 
                if (force.Length > 3 && force[3] != 0.0) // only when moment has a value
                {
                    // The moment axis is the point's X direction, flipped when the moment value is
                    // negative.
                    var xdir = force[3] < 0 ? p.XDirection().Reversed() : p.XDirection();
                    var ydir = p.YDirection().Reversed();
                    var dirLocal = dir.ToVec().Normalized();
                    var momentLocal = xdir.ToVec().Normalized();

                    // If the force lies along the moment axis (angle 0 or π within 1e-6), its
                    // perpendicular part would have no length, so the reversed Y direction is used
                    // instead. Otherwise dir minus its projection on the axis is taken. Example:
                    // dir (0,0,1) and axis (1,0,0) give a dot of 0 and keep (0,0,1). Either way
                    // the result is turned 72° about the axis.
                    if (Math.Abs(dirLocal.Angle(momentLocal)) < 1e-6 || Math.Abs(dirLocal.Angle(momentLocal) - Math.PI) < 1e-6)
                        ydir = ydir.Rotated(new OCgp_Ax1(p.Location(), xdir), Math.PI * 2.0 / 5.0);
                    else
                        ydir = dirLocal.Subtracted(momentLocal.Multiplied(dirLocal.Dot(momentLocal))).Normalized().ToDir().Rotated(new OCgp_Ax1(p.Location(), xdir), Math.PI * 2.0 / 5.0);   

                    // rotate around the moment axis for 72 degree angle
                    // required to get moment load looks nice, the M letter will be rotating around the x axis   
                    tran.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(p.Location(), xdir, ydir));

                    // add moment icon to visual
                    visualM.Add(visualM2.TransformShape(tran));
                }
            }

            // Both compounds are returned even when one is empty, so Erase always has two entries
            // to remove.
            return new List<IShapeVisual>()
            {
                new ShapeVisual(visual)
                {
                    Color = IconColor
                },
                new ShapeVisual(visualM)
                {
                    Color = IconColor
                }
            };
        }

        /// <summary>
        /// Fixed loads get the fixed-load color, and every other option gets the multiplier color.
        /// </summary>
        protected virtual G3Color IconColor => _load.LoadOption == ELoadOption.Fixed ? Consts.FixedLoadColor : Consts.MultiplierLoadColor;

        /// <summary>
        /// Arrow side height before dividing by scale; subclasses may override it.
        /// </summary>
        protected virtual double IconScale => 4.0;

        private OCTopoDS_Shape GenerateIconForce(double scale)
        {
            // Every size is divided by scale so the icon keeps a steady size on screen. Example:
            // scale 2 gives a top of 0.4, a radius of 0.15 and a side of 2.0.
            var heightTop = 0.8 / scale;
            var radius = 0.3 / scale;
            var heightSide = this.IconScale / scale;
            return FeatureVisualExtensions.CreateArrow(heightTop, radius, heightSide);
        }

        private OCTopoDS_Shape GenerateIconMoment(double scale)
        {
            var heightTop = 0.8 / scale;
            var radius = 1.5 / scale;
            var radiusInner = 0.3 / scale;
            // The moment arc spans 4π/3, that is 240°.
            var angle = Math.PI * 4.0 / 3.0;
            return FeatureVisualExtensions.CreateMoment(heightTop, radius, radiusInner, angle);
        }

        public void Erase()
        {
            // Calling Erase with nothing shown does nothing.
            if (_visual != null)
            {
                foreach (var v in _visual)
                {
                    _render.TryRemove(v);
                    v?.Dispose();
                }
            }

            // Clearing the field makes Visible false and makes a second Erase a no-op.
            _visual = null;
        }

        public void ZoomStart()
        {
            Erase();
        }

        public void ZoomEnd(double scale)
        {
            Render(scale);
        }

        public bool Visible => _visual != null;

        public bool Selected { get; set; }
    }
}
