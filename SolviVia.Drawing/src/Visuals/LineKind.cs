/*
 * Plain line-style enum; Solid is the default value, 0.
 */
namespace SolviVia.Drawing.Visuals
{
    public enum LineKind
    {
        Solid,
        Dash,
        Dot,
        DotDash
    }
}
