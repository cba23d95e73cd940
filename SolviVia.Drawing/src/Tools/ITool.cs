/*
 * Base tool contract whose only member is Begin.
 */
using SolviVia.Model.Geometry;

namespace SolviVia.Drawing.Tools
{
    public interface ITool
    {
        void Begin();
    }
}
