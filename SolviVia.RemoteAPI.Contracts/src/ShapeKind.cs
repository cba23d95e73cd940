/*
 * Shape levels from vertex to solid, each valued from EShapeKind; IRemoteService.Select takes one
 * as its level.
 */
using Synevan.Data;
using SolviVia.Common.Extensions;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EShapeKind))]
    public enum ShapeKind
    {
        Vertex = (int)EShapeKind.Vertex,
        Edge = (int)EShapeKind.Edge,
        Face = (int)EShapeKind.Face,
        Solid = (int)EShapeKind.Solid
    }
}
