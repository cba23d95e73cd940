/*
 * A creator tool with no members of its own, usable as a marker.
 */
namespace SolviVia.Drawing.Tools
{
    public interface IMoveTool : ICreatorTool
    {
    }
}
