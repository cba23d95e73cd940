/*
 * Draws filled and outlined screen rectangles on a VelreNex visual layer: each public method
 * applies a style (or a shared white default), opens a polygon or polyline primitive, emits the
 * corners through Rect and closes the primitive.
 */
using System.Drawing;
using VelreNex;
using SolviVia.Drawing.Visuals;

namespace SolviVia.Drawing.Extensions {
  public static class Visual3DLayerExtensions {

    /// <summary>
    /// Shared default used whenever a caller passes no line style: white, thickness 2, solid.
    /// </summary>
    private static LineStyle _defaultLineStyle = new LineStyle() { Color = Drawing.Common.G3Color.White, Thickness = 2, Kind = LineKind.Solid };

    private static FillStyle _defaultFillStyle = new FillStyle() { Color = Drawing.Common.G3Color.White };

    /// <summary>
    /// Fill rect in display.
    /// </summary>
    public static void FillRect( this OCVisual3d_Layer me, System.Drawing.Point p1, System.Drawing.Point p2, FillStyle style = null ) {
      style = style ?? _defaultFillStyle;
      me.SetColor( style.Color.OcColor );
      if ( style.Transparency < 1.0f )
        me.SetTransparency( style.Transparency );
      me.BeginPolygon();
      me.Rect( p1, p2 );
      me.ClosePrimitive();
    }

    /// <summary>
    /// Stroke a rect view in view.
    /// </summary>
    public static void StrokeRect( this OCVisual3d_Layer me, Point p1, Point p2, LineStyle style = null ) {
      style = style ?? _defaultLineStyle;
      if ( style.Transparency < 1f )
        me.SetTransparency( style.Transparency );
      me.SetColor( style.Color.OcColor );
      me.SetLineAttributes( style.Kind.ToOcc(), style.Thickness );
      me.BeginPolyline();
      me.Rect( p1, p2 );
      me.ClosePrimitive();
    }

    private static void Rect( this OCVisual3d_Layer me, Point p1, Point p2 ) {
      // Emits five vertices, repeating the first so the outline closes; for p1=(0,0) and p2=(10,5)
      // the order is (0,0), (10,0), (10,5), (0,5), (0,0).
      me.AddVertex( p1.X, p1.Y, false ); me.AddVertex( p2.X, p1.Y, true ); me.AddVertex( p2.X, p2.Y, true ); me.AddVertex( p1.X, p2.Y, true ); me.AddVertex( p1.X, p1.Y, true );
    }
  }
}
