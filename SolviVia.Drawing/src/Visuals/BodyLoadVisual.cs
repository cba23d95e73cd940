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
    /// Represents a visual object for the accelleration body load.
    /// </summary> 
    public class BodyLoadVisual : IZoomableVisual, IFeatureVisual
    {
        private readonly D3Load _load;
        private readonly VisualShapeRender _render;
        private IShapeVisual _visual;

        /// <summary>
        /// Initializes a new instance of the <see cref="BodyLoadVisual"/> class.
        /// </summary>
        /// <param name="load"></param>
        /// <param name="render"></param>
        public BodyLoadVisual(D3Load load, VisualShapeRender render)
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
            // A zero load draws nothing and leaves _visual as it was, so Visible stays false after
            // an Erase.
            if (_load.IsZero)  // return it when we have a zero size...
                return;
            
            // Spacing is in model units and shrinks as the zoom grows, so arrows stay evenly
            // spaced on screen; for example, scale 2 gives spacing 5.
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
            // Arrows are placed around the centre of the load's topology, not spread over the
            // body.
            OCgp_Ax2[] points = _load.Topo.Center().ToVertex().GetVisualPoints(spacing, null, true);
            OCTopoDS_Shape icon =  GenerateIcon(scale);

            var compound = OCCBuilder.MakeCompound();
            foreach (var point in points)
            {
                // An identity transform for global loads; for local loads it maps the default
                // frame onto each point's frame.
                OCgp_Trsf trsf = new OCgp_Trsf();
                if (_load.CoordinateSystem == Synevan.Data.ECoordinateSystem.Local)
                {
                    trsf.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(point));
                }

                // Only the first load component sets the arrow direction, and it is reversed.
                // First() throws if Value is empty.
                var dir = _load.Value.First().Value.ToDir().Reversed();
                dir = dir.Transformed(trsf);

                // Rotate the z-axis to the load direction
                trsf.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(point.Location(), dir));

                // Each arrow is a transformed copy of the single icon built once above.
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
            // All sizes are divided by the zoom scale to keep a fixed on-screen size; for example,
            // scale 2 gives length 0.4, tip 0.15 and arrow scale 2.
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
            // Remove from the renderer before disposing, then clear the field so Visible reports
            // false.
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
            // The arrows depend on the scale, so they are dropped at zoom start and rebuilt at
            // zoom end.
            Erase();
        }

        /// <summary>
        /// Implementation of IZoomableVisual. Called when a zoom end event is detected.
        /// <see cref="IZoomableVisual"/> 
        /// </summary>
        /// <param name="scale"></param>
        public void ZoomEnd(double scale)
        {
            Render(scale);
        }

        /// <summary>
        /// Checks whether the body load is rendered.
        /// </summary>
        public bool Visible => _visual != null;

        /// <summary>
        /// Gets or sets the selection state of the body load.
        /// </summary>
        public bool Selected { get; set; }
    }
}
