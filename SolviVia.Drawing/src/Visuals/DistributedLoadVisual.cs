using VelreNex;
using BELTETRA.Utils;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Utils;
using SolviVia.Model.Features;
using System.Linq;

namespace SolviVia.Drawing.Visuals
{
    /// <summary>
    /// Represents a visual object for the pressure on surfaces load.
    /// </summary>
    public class DistributedLoadVisual : IZoomableVisual, IFeatureVisual
    {
        private readonly D3Load _load;
        private readonly VisualShapeRender _render;
        private IShapeVisual _visual;

        /// <summary>
        /// Initializes a new instance of the <see cref="DistributedLoadVisual"/> class.
        /// </summary>
        /// <param name="load"></param>
        /// <param name="render"></param>
        public DistributedLoadVisual(D3Load load, VisualShapeRender render)
        {
            _load = load;
            _render = render;
        }

        public D3Feature Feature => _load;

        /// <summary>
        /// Renders the visual shape.
        /// A IShapeVisual can potentially contain multiple BELTETRA visuals (with single or multiple
        /// presentations)
        /// </summary>
        /// <param name="scale"></param>
        public void Render(double scale)
        {
            // A zero load draws nothing and leaves _visual unchanged, so Visible stays false after
            // erasing.
            if (_load.IsZero)  // return it when we have a zero size...
                return;

            // Spacing is in model units and inversely proportional to the zoom, keeping arrow
            // density constant on screen; for example, scale 4 gives 2.5.
            double spacing = 10.0 / scale;
            _visual = GenerateVisual(scale, spacing);
            _render.Show(_visual, true);
        }

        /// <summary>
        /// Generates the visual models based on the visual points
        /// </summary>
        /// <returns></returns>
        public IShapeVisual GenerateVisual(double scale, double spacing)
        {
            // Unlike the body load, the points are sampled over the whole surface topology.
            OCgp_Ax2[] points = _load.Topo.GetVisualPoints(spacing, null, true);
            OCTopoDS_Shape icon = GenerateIcon(scale);

            var compound = OCCBuilder.MakeCompound();
            foreach (var point in points)
            {
                // Identity for global loads; for local loads it moves the default frame onto the
                // point's own frame, so the direction below is read in that frame.
                OCgp_Trsf trsf = new OCgp_Trsf();
                if (_load.CoordinateSystem == Synevan.Data.ECoordinateSystem.Local)
                {
                    trsf.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(point));
                }

                // Only the first value is used, reversed; an empty Value makes First() throw.
                var dir = _load.Value.First().Value.ToDir().Reversed();
                dir = dir.Transformed(trsf);

                // Rotate the z-axis to the load direction
                trsf.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(point.Location(), dir));

                // The same icon is copied for every point with its own placement.
                OCCBuilder.Add(compound, OCUtils.TransformShape(icon, trsf));
            }

            return new ShapeVisual(compound)
            {
                Color = IconColor
            };
        }

        protected virtual G3Color IconColor
        {
            get
            {
                return _load.LoadOption == Synevan.Data.ELoadOption.Fixed ?
                       Consts.FixedLoadColor : Consts.MultiplierLoadColor;
            }
        }

        /// <summary>
        /// Gets the fixed size of a load.
        /// </summary>
        protected virtual double IconScale => 4;

        /// <summary>
        /// Generates a point load as an arrow.
        /// </summary>
        /// <param name="scale"></param>
        /// <returns></returns>
        private OCTopoDS_Shape GenerateIcon(double scale)
        {
            // Dividing by the scale keeps the arrow the same size on screen; for example, scale 4
            // gives length 0.2, tip 0.075 and arrow scale 1.
            double arrowLength = 0.8 / scale;
            double tipLength = 0.3 / scale;
            double arrowScale = IconScale / scale;

            var arrowVisual = FeatureVisualExtensions.CreateArrow(arrowLength, tipLength, arrowScale);
            return arrowVisual;
        }

        /// <summary>
        /// Erases the visual object.
        /// </summary>
        public void Erase()
        {
            _render.TryRemove(_visual);
            _visual?.Dispose();
            _visual = null;
        }

        /// <summary>
        /// Implementation of IZoomableVisual. Called when a zoom start event is detected.
        /// <see cref="IZoomableVisual"/>
        /// </summary>
        public void ZoomStart()
        {
            // Same steps as Erase: remove, dispose, then null the field so the next Render starts
            // fresh.
            _render.TryRemove(_visual);
            _visual?.Dispose();
            _visual = null;
        }

        /// <summary>
        /// Implementation of IZoomableVisual. Called when a zoom end event is detected.
        /// <see cref="IZoomableVisual"/> 
        /// </summary>
        /// <param name="scale"></param>
        public void ZoomEnd(double scale)
        {
            // Rebuilt at the new scale, because spacing and arrow size both depend on it.
            Render(scale);
        }

        /// <summary>
        /// Checks whether the load is rendered.
        /// </summary>
        public bool Visible => _visual != null;

        /// <summary>
        /// Gets or sets the selection state of the load.
        /// </summary>
        public bool Selected { get; set; }
    }
}
