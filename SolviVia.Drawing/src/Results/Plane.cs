using Rst = SolviVia.Model.Results;
using SolviVia.Common;

namespace SolviVia.Drawing.Results {

  /// <summary>
  /// Plane to clip visual result geometry.
  /// </summary>
  public class Plane {

    /// <summary>
    /// Origin and Normal together define the clipping plane; Operation chooses how it clips.
    /// </summary>
    public Point3D Origin {
      set;get;
    }

    public Point3D Normal {
      set;get;
    }

    public PlaneOperation Operation { set;get; }

  }
}
