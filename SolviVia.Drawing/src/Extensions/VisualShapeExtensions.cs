/*
 * Classifies features and shapes for the viewer: loads and exact supports count as discrete point
 * features, while loads, exact supports and exact plates are kept out of zooming; shapes are
 * tested by their topology.
 */
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Model.Geometry;
using SolviVia.Model.Features;
using System.Linq;

namespace SolviVia.Drawing.Extensions {

  public static class VisualShapeExtensions {

    public static bool IsZoommable( this D3Feature feature ) {
      var t = feature.GetType();
      // The is test also matches any subclass of D3Load, but the typeof checks below match
      // D3Support and D3Plate only exactly, so their subclasses return true.
      if ( feature is D3Load )
        return false;
      if ( t == typeof( D3Support ) )
        return false;
      if ( t == typeof( D3Plate ) )
        return false;
      return true;
    }

    /// <summary>
    /// Is some feature which has a point distributed location.
    /// </summary>
    public static bool IsDiscrete( this D3Feature feature ) {
      var t = feature.GetType();
      if ( feature is D3Load )
        return true;
      if ( t == typeof( D3Support ) )
        return true;
      return false;
    }

    public static Shape[] Shapes( this SelectionItem[] me ) {
      return me.Select( s => s.Shape ).ToArray();
    }

    public static bool IsSolid( this Shape shape ) {
      return shape.Topo.IsSolid();
    }

    public static bool IsComposition( this Shape shape ) {
      return shape.Topo.IsSolid() || shape.Topo.IsCompound();
    }

  }

}
