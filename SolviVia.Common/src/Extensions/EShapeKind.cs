/*
 * Names four topological shape kinds, from vertex up to solid.
 */
using VelreNex;
using BELTETRA.Utils;
using SolviVia.Common.Extensions;

namespace SolviVia.Common.Extensions {
  public enum EShapeKind {
    Vertex,
    Edge,
    Face,
    Solid
  }
}
