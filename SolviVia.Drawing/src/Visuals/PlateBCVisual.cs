/*
 * Draws boundary-condition symbols for a plate feature at points spaced along its topology. A pin
 * marks each constrained translation direction, and a stick marks a constrained rotation.
 * GenerateVisual places scaled copies of one pin and one stick at every point and collects them
 * into two compounds, each shown with its own colour. Sizes and spacing are divided by the zoom
 * scale, so the symbols keep the same on-screen size. ZoomStart erases and disposes the shapes,
 * and ZoomEnd rebuilds them at the new scale.
 */
using System.Collections.Generic;
using System.Linq;
using VelreNex;
using BELTETRA.Utils;

using Synevan.Data;

using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.Model.Extensions;
using SolviVia.Model.Features;

using Math = System.Math;

namespace SolviVia.Drawing.Visuals
{
    public class PlateBCVisual : IZoomableVisual, IFeatureVisual
    {
        private readonly D3PlateBC _plateBC;

        private readonly VisualShapeRender _render;

        /// <summary>
        /// Icon size in screen-relative units; the pin depth and the face-probe distance both use
        /// IconSize / scale.
        /// </summary>
        private const double IconSize = 1.2;

        private List<IShapeVisual> _visual;

        public PlateBCVisual(D3PlateBC plateBC, VisualShapeRender render)
        {
            _plateBC = plateBC;
            _render = render;
        }

        public D3Feature Feature => _plateBC;

        public void Render(double scale)
        {
            // At scale 2 the sample points are 5 model units apart, and at scale 0.5 they are 20
            // apart.
            var spacing = 10 / scale;
            _visual = GenerateVisual(scale, spacing);

            if (_visual != null)
            {
                foreach (var visual in _visual)
                {
                    _render.Show(visual, true);
                }
            }
        }

        private List<IShapeVisual> GenerateVisual(double scale, double spacing)
        {
            var parentFace = _plateBC.ParentTopo()?.AsFace();
            var positions = _plateBC.Topo.GetVisualPoints(spacing, parentFace, true);
            // One classifier serves every probe in the loop; its State() reflects the latest
            // Perform call.
            var classifier = new OCBRepClass_FaceClassifier();

            var comp = OCCBuilder.MakeCompound();
            var comp2 = OCCBuilder.MakeCompound();

            var space = IconSize / scale;
            var icon = GenerateIcon(scale);
            var noRotation = GenerateNoRotation(scale);
            foreach (var axis in positions)
            {
                var trsf = new OCgp_Trsf();
                // In local mode each axis takes its directions from the sample point's own frame;
                // otherwise the global X, Y and Z axes are used.
                var xDir = _plateBC.CoordinateSystem == ECoordinateSystem.Local ? axis.XDirection() : new OCgp_Dir(1, 0, 0);
                var yDir = _plateBC.CoordinateSystem == ECoordinateSystem.Local ? axis.YDirection() : new OCgp_Dir(0, 1, 0);
                var zDir = _plateBC.CoordinateSystem == ECoordinateSystem.Local ? axis.Direction() : new OCgp_Dir(0, 0, 1);
                // A direction gets a pin when it is marked Prescribed, or when it holds a value
                // within 1E-08 of zero: a LastValue of 0 draws a pin, and 0.5 does not.
                if (_plateBC.XDisplacement.CurrentValue.Equals(EBCDisplacement.Prescribed) ||
                    (_plateBC.XDisplacement.IsValue && Math.Abs(_plateBC.XDisplacement.LastValue) < 1E-08))
                {
                    if (parentFace != null)
                    {
                        var pnt = axis.Location().Translated(xDir.ToVec().Multiplied(space));
                        classifier.Perform(parentFace,
                                           pnt,
                                           space - 0.01);
                    }

                    // If the probe point one icon length along xDir lies outside the parent face,
                    // xDir is reversed. This uses the tolerance space - 0.01 passed to Perform.
                    if (classifier.State() != OCTopAbs_State.In && classifier.State() != OCTopAbs_State.On)
                    {
                        xDir.Reverse();
                    }

                    // The pin, built at the origin, is moved so its axis sits at the sample point
                    // along the chosen direction.
                    trsf.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(axis.Location(), xDir));
                    comp.Add(icon.TransformShape(trsf));
                }

                if (_plateBC.YDisplacement.CurrentValue.Equals(EBCDisplacement.Prescribed) ||
                    (_plateBC.YDisplacement.IsValue && Math.Abs(_plateBC.YDisplacement.LastValue) < 1E-08))
                {
                    if (parentFace != null)
                    {
                        var pnt = axis.Location().Translated(yDir.ToVec().Multiplied(space));
                        classifier.Perform(parentFace,
                                           pnt,
                                           space - 0.01);
                    }

                    if (classifier.State() == OCTopAbs_State.In || classifier.State() == OCTopAbs_State.On)
                    {
                        yDir.Reverse();
                    }


                    trsf.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(axis.Location(), yDir));
                    comp.Add(icon.TransformShape(trsf));
                }

                if (_plateBC.ZDisplacement.CurrentValue.Equals(EBCDisplacement.Prescribed) ||
                    (_plateBC.ZDisplacement.IsValue && Math.Abs(_plateBC.ZDisplacement.LastValue) < 1E-08))
                {
                    trsf.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(axis.Location(), zDir));
                    comp.Add(icon.TransformShape(trsf));
                }

                if (_plateBC.Rotation.CurrentValue.Equals(EBCDisplacement.Prescribed) ||
                    (_plateBC.Rotation.IsValue && Math.Abs(_plateBC.Rotation.LastValue) < 1E-08))
                {
                    // The stick is offset by 1/scale along xDir so it does not overlap the Z pin
                    // at the same point.
                    trsf.SetDisplacement(new OCgp_Ax3(),
                                         new OCgp_Ax3(axis.Location(), zDir).Translated(xDir.ToVec()
                                                                                            .Multiplied(1 / scale)));
                    comp2.Add(noRotation.TransformShape(trsf));
                }
            }

            // Both compounds are always returned, even when empty, so Visible becomes true after
            // any Render.
            var visual = new List<IShapeVisual>
            {
                new ShapeVisual(comp) {Color = Consts.PlateBCColor},
                new ShapeVisual(comp2) {Color = Consts.NoRotationColor}
            };


            return visual;
        }

        private OCTopoDS_Shape GenerateIcon(double scale)
        {
            // All pin dimensions are divided by scale; at scale 2 the length is 0.4 and the radius
            // is 0.15.
            var l = 0.8 / scale;
            var r = 0.3 / scale;
            var h = 0.6 / scale;
            var d = IconSize / scale;
            var w = 0.2 / scale;
            return l.CreatePin(r, h, d, w);
        }

        private OCTopoDS_Shape GenerateNoRotation(double scale)
        {
            var r = 0.15 / scale;
            var l = 1.6 / scale;
            var o = 0.00 / scale;
            return r.CreateStick(l, o);
        }

        public void Erase()
        {
            if (_visual != null)
            {
                foreach (var visual in _visual)
                {
                    _render.TryRemove(visual);
                    visual?.Dispose();
                }
            }

            // Setting null is what makes Visible report false.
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

        /// <summary>
        /// Only stored; nothing here reads it when drawing.
        /// </summary>
        public bool Selected { get; set; }
    }
}
