/*
 * Feature visual told when a zoom starts and, with the new scale, when it ends.
 */
namespace SolviVia.Drawing.Visuals
{
    public interface IZoomableVisual : IFeatureVisual
    {
        bool Visible { get; }

        void ZoomStart();
        void ZoomEnd(double scale);
    }
}
