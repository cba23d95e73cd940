/*
 * Base visual contract whose only member is the OCTopoDS_Shape topology.
 */
using VelreNex;
using SolviVia.Model.Geometry;

namespace SolviVia.Drawing.Visuals
{

    public interface IVisual
    {
        OCTopoDS_Shape Topo { get; }
    }

}
