/*
 * Shows a small axis marker for the local coordinate system of a load, plate boundary condition or
 * support on the single selected face or edge. It reacts to every selection change, tracks the
 * displayed feature in _feature, and rebuilds the visuals when the feature changes. The marker is
 * a white sphere plus red, green and blue arrows for X, Y and Z, all in one Z-layer and sized
 * against the viewer zoom. Hide and Show park the current feature in _hiding and restore it later.
 */
using SolviVia.Common;
using VelreNex;
using BELTETRA.Utils;
using Synevan;
using Synevan.Common.Extensions;
using SolviVia.Common.Extensions;
using SolviVia.Common.Helpers;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Visuals;
using SolviVia.Model.Extensions;
using SolviVia.Model.Features;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace SolviVia.Drawing.Controllers
{
    public class LocalCoordinateRender
    {
        private readonly AppContext _appContext;
        private readonly Viewer3D _viewer;
        private readonly VisualShapeRender _render;
        private readonly string _layerId;
        private readonly List<IShapeVisual> _visuals = new List<IShapeVisual>();
        /// <summary>
        /// Feature set aside by Hide so that Show can bring it back; null when nothing is hidden.
        /// </summary>
        private D3ValueFeature _hiding;
        /// <summary>
        /// Feature whose marker is on screen; Clear treats null as nothing to remove.
        /// </summary>
        private D3ValueFeature _feature;

        public LocalCoordinateRender(AppContext appContext, Viewer3D viewer, VisualShapeRender render)
        {
            _appContext = appContext;
            _viewer = viewer;
            _render = render;

            _appContext.OnSelectionChanged += _appContext_OnSelectionChanged;

            _layerId = "L2";
        }

        private void _appContext_OnSelectionChanged(object sender)
        {
            TryDisplay();
        }

        public void TryDisplay()
        {
            if (_appContext.Selection.Length != 1)
            {
                Clear();
                return;
            }

            var element = _appContext.Selection.First().Visual;

            if (!element.Is<VisualFace, VisualEdge>())
            {
                Clear();
                return;
            }

            var feature = element.As<VisualElement>().Parent.Shape.FeaturesOf(element.Topo).FirstOrDefault(f => f.Is<D3Load, D3PlateBC, D3Support>());
            // Selecting an element whose feature is already displayed leaves the existing visuals
            // untouched.
            if (feature != null && feature.Equals(_feature)) return;

            if (feature == null)
            {
                Clear();
                return;
            }

            Clear();
            Display(feature.As<D3ValueFeature>());
        }

        public void Reset()
        {
            Clear();
        }

        private void Display(D3ValueFeature feature)
        {
            if (feature == null) return;
            _feature = feature;

            var point = new Point3D(0, 0, 0);
            // Sizes are divided by this zoom-derived scale. With ZoomFactor 3 the scale is 1,
            // giving sphere radius 1, shaft radius 0.5 and shaft height 10; with ZoomFactor 6 all
            // of these halve.
            var scale = 3 * _viewer.ZoomFactor / 9;
            var origSphere = 1 / scale;
            var origRaduis = 1.5 / scale;
            var arrowRadius = 0.5 / scale;
            var arrowHeight = 10d / scale;
            var coneRaduis = origRaduis * 3;

            OCgp_Trsf trsf = new OCgp_Trsf();
            OCgp_Ax3 ax3 = new OCgp_Ax3();

            // The axes are recomputed and written back into the feature, so displaying a feature
            // changes its stored Axes[0].
            feature.Axes[0] = feature.Topo.GetAxes(feature.ParentTopo(), null, true); //extend rotation from all axes
            var localAxis = new OCgp_Ax3(feature.Axes[0]);

            var sp = point.CreateSphere(origSphere).Transformed(localAxis, ax3);

            this._visuals.Add(new ShapeVisual(sp)
            {
                Color = G3Color.From(Color.White),
                Zlayer = _layerId,
            });

            var cl = point.CreateCylinder(arrowRadius, arrowHeight);
            // One arrow is built along +Z at the origin: a shaft, then a cone starting where the
            // shaft ends. The same compound is reused for all three axes.
            var ce = point.Translate(0, 0, arrowHeight).CreateCone(origRaduis, 0, coneRaduis);
            var compound = TopoHelper.CreateCompound(cl, ce);

            // Maps the default axis system onto one whose main direction is the local X direction,
            // which turns the +Z arrow into the X arrow. The Y and Z arrows repeat this with their
            // own directions.
            trsf.SetDisplacement(ax3, new OCgp_Ax3(localAxis.Location(), localAxis.XDirection()));
            OCTopoDS_Shape shape = OCUtils.TransformShape(compound, trsf);

            this._visuals.Add(new ShapeVisual(shape)
            {
                Color = G3Color.From(Color.Red),
                Zlayer = _layerId,
            });

            trsf.SetDisplacement(ax3, new OCgp_Ax3(localAxis.Location(), localAxis.YDirection()));
            shape = OCUtils.TransformShape(compound, trsf);

            this._visuals.Add(new ShapeVisual(shape)
            {
                Color = G3Color.From(Color.Green),
                Zlayer = _layerId,
            });

            trsf.SetDisplacement(ax3, new OCgp_Ax3(localAxis.Location(), localAxis.Direction()));
            shape = OCUtils.TransformShape(compound, trsf);

            this._visuals.Add(new ShapeVisual(shape)
            {
                Color = G3Color.From(Color.Blue),
                Zlayer = _layerId,
            });

            // The visuals are handed to the shape render only after all four are built.
            _visuals.Each(v => _render.Show(v, true));
        }

        public void Redisplay()
        {
            // Clear nulls _feature, so it is saved first; the marker is then rebuilt at the
            // current zoom.
            var feature = _feature;
            Clear();
            Display(feature);
        }

        private void Clear()
        {
            // Visuals are removed only while a feature is tracked.
            if (_feature == null) return;

            _visuals.Each(v => _render.TryRemove(v));
            _visuals.Clear();
            _feature = null;
        }

        public void Hide()
        {
            // A second Hide while already hidden is ignored, so the first saved feature is kept.
            if (_hiding != null) return;
            _hiding = _feature;
            Clear();
        }

        public void Show()
        {
            // With nothing hidden, Display receives null and does nothing.
            Display(_hiding);
            _hiding = null;
        }
    }
}
