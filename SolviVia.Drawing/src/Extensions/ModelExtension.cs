/*
 * Finds the features whose topology partners a given shape, searching only the shape's own
 * features when it has no stage, or else the features of every shape in its stage.
 */
using VelreNex;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.Drawing.Extensions {

  public static class ModelExtension {

    public static IEnumerable<D3Feature> FeaturesOf( this Shape shape, OCTopoDS_Shape topo ) {
      if ( shape.Stage == null ) {
        return shape.Features
          .Where( f => f.Topo.IsPartner( topo ) );
      } else {
        return shape.Stage.Shapes
          .SelectMany( i => i.Features )
          .Where( f => f.Topo.IsPartner( topo ) );
      }
    }

  }

}
