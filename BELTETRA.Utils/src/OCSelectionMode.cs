using VelreNex.Foundation;

namespace BELTETRA.Utils
{
  /// <summary>
  /// The current selection mode.
  /// </summary>
  public enum OCSelectionMode
  {
    /// <summary>
    /// None is the only negative value; ShapeSelf is zero.
    /// </summary>
    None = -1,        // set selection mode: no selection
    ShapeSelf = 0,        // set selection mode: self
    /// <summary>
    /// Values one to seven follow the sub-shape kinds from vertex up to compound, so their numeric
    /// order matters.
    /// </summary>
    Vertices = 1,        // set selection mode: vertex
    Edges = 2,        // set selection mode: edge
    Wires = 3,        // set selection mode: wire
    Faces = 4,        // set selection mode: face
    Shells = 5,        // set selection mode: shell
    Solids = 6,        // set selection mode: solid
    Compounds = 7,        // set selection mode: compound
  }
}
