/*
 * Names three view modes, Result (0), Mesh (1) and Geometry (2); the uppercase members are aliases
 * with the same values.
 */
namespace SolviVia.Drawing.Results
{
    public enum ViewMode
    {
        Result, Mesh, Geometry,
        RESULT = Result,
        MESH = Mesh,
        GEOMETRY = Geometry
    }
}
