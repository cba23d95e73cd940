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

    /// <summary>
    /// Draws a point load as arrow and moment icons at each visual point. Icons are sized in screen
    /// terms, so they are rebuilt on every zoom end.
    /// </summary>
    public class PointLoadVisual : IZoomableVisual, IFeatureVisual
    {
        private readonly D3Load _load;
        private readonly VisualShapeRender _render;
        private List<IShapeVisual> _visual;

        public PointLoadVisual(D3Load load, VisualShapeRender render)
        {
            _load = load;
            _render = render;
        }

        public D3Feature Feature => _load;

        /// <summary>
        /// With scale 2 the icons sit 5 model units apart and the arrow shaft is 2 units long. A
        /// zero load leaves _visual null, so Visible stays false.
        /// </summary>
        public void Render(double scale)
        {
            // cannot display zero load
            if (_load.IsZero)
                return;
            
            // spacing between the icons
            var spacing = 10.0 / scale; 
            
            _visual = GenerateVisual(scale, spacing);

            if(_visual != null)
                foreach(var v in _visual)
                    _render.Show(v);            
        }

        public List<IShapeVisual> GenerateVisual(double scale, double spacing)
        {
            // The parent edge, if any, is passed so the visual points can take their frames from
            // it.
            var parent = _load.ParentTopo()?.AsEdge();
            var pts = _load.Topo.GetVisualPoints(spacing, parent, true);

            var visual = OCCBuilder.MakeCompound();
            var visualB = OCCBuilder.MakeCompound();
            var visualF = GenerateIconForce(scale);
            var visualM = GenerateIconMoment(scale);

            // generate icon for each point
            foreach (var p in pts)
            {
                // Identity by default, so a global load keeps its direction unchanged.
                var tran = new OCgp_Trsf();

                // is the load value based on the local coordinate system?
                if (_load.CoordinateSystem == ECoordinateSystem.Local)
                    tran.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(p));

                // calculate local loading direction
                var force = _load.Value.First().Value;
                // Only the first value entry is used, and its first three components are the
                // force. A zero force still gets a direction, (0,1,0), so the frame can be built.
                var forceXyz = new double[] { force[0], force[1], force[2] };
                // Reversed so the arrow points at the load point rather than away from it. For a
                // local load the direction is mapped into the point's frame.
                var dir = (Vec.Norm(forceXyz) > 0 ? forceXyz.ToDir() : new OCgp_Dir(0, 1, 0)).Reversed().Transformed(tran);
               
                // get transformation to local XYZ along global XZY
                tran.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(p.Location(), dir));

                // add force icon to visual
                if (Vec.Norm(forceXyz) > 0)
                {
                    // No arrow is drawn for a zero force, though a moment icon may still be added.
                    visual.Add(visualF.TransformShape(tran));
                }
               
                // add moment icon to visual
                if (force.Length == 6) // case of 3 dimensional force and moment vector
                {
                    // Only a six-component value carries a moment. Shorter values never get a
                    // moment icon.
                    if(force[3] != 0.0 || force[4] != 0.0 || force[5] != 0.0) // only when moment has a value
                    {
                        // look for another direction to form plane with force direction
                        // the moment variable is used to rotate on its revolving axis, the z axis
                        // this is such that the M letter looks to be rotating around x axis nicely
                        var momentTran = new OCgp_Trsf();
                        if (_load.CoordinateSystem == ECoordinateSystem.Local)
                            momentTran.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(p));
                        var moment = new OCgp_Dir(force[3], force[4], force[5]).Transformed(momentTran);
                        // Default in-plane axis, used when the moment is parallel or anti-parallel
                        // to the force.
                        OCgp_Dir momentZdir = p.YDirection().Reversed();
                        OCgp_Vec dirLocal = dir.ToVec().Normalized(), momentLocal = moment.ToVec().Normalized();
                        var dot = dirLocal.Dot(momentLocal);

                        // Parallel vectors leave no perpendicular component, so the fallback axis
                        // is rotated instead. Otherwise the force is projected onto the plane
                        // normal to the moment, and the result is turned 2π/5 (72°).
                        if (Math.Abs(dirLocal.Angle(momentLocal)) < 1e-6 || Math.Abs(dirLocal.Angle(momentLocal) - Math.PI) < 1e-6)
                            momentZdir = momentZdir.Rotated(new OCgp_Ax1(p.Location(), moment), Math.PI * 2.0 / 5.0);
                        else
                            momentZdir = dirLocal.Subtracted(momentLocal.Multiplied(dot)).Normalized().ToDir().Rotated(new OCgp_Ax1(p.Location(), moment), Math.PI * 2.0 / 5.0);

                        // rotate around the moment axis for 72 degree angle
                        // required to get moment load looks nice, the M letter will be rotating around the x axis   
                        tran.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(p.Location(), moment, momentZdir));

                        // add moment icon to visual
                        visualB.Add(visualM.TransformShape(tran));
                    }
                }              
            }

            // Force icons and moment icons are kept as two separate visuals of the same colour.
            return new List<IShapeVisual>()
            {
                new ShapeVisual(visual)
                {
                    Color = IconColor
                },
                new ShapeVisual(visualB)
                {
                    Color = IconColor
                }
            };
        }

        /// <summary>
        /// Fixed loads and multiplier loads are told apart by colour only.
        /// </summary>
        protected virtual G3Color IconColor => _load.LoadOption == ELoadOption.Fixed ? Consts.FixedLoadColor : Consts.MultiplierLoadColor;

        /// <summary>
        /// Arrow shaft length before dividing by scale. Subclasses may override it.
        /// </summary>
        protected virtual double IconScale => 4.0;

        private OCTopoDS_Shape GenerateIconForce(double scale)
        {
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
            var angle = Math.PI * 4.0 / 3.0;
            return FeatureVisualExtensions.CreateMoment(heightTop, radius, radiusInner, angle);
        }       

        /// <summary>
        /// Each visual is removed from the renderer and then disposed. Clearing the list makes
        /// Visible false and prevents a second dispose.
        /// </summary>
        public void Erase()
        {
            if (_visual != null)
            {
                foreach (var v in _visual)
                {
                    _render.TryRemove(v);
                    v?.Dispose();
                }
            }

            _visual = null;
        }

        /// <summary>
        /// Icons are dropped during a zoom and rebuilt at the new scale in ZoomEnd.
        /// </summary>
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
