/*
 * Holds codes 0 to 3, where two names share the value 0.
 */
namespace VelreNex
{
    public enum OCBRepBuilderAPI_WireError
    {
        BRepBuilderAPI_WireDone = 0,
        /// <summary>
        /// This name equals BRepBuilderAPI_WireDone, so one switch cannot use both as case labels,
        /// and ToString of 0 may return either name.
        /// </summary>
        OCBRepBuilderAPI_WireDone = 0,
        BRepBuilderAPI_EmptyWire = 1,
        BRepBuilderAPI_DisconnectedWire = 2,
        BRepBuilderAPI_NonManifoldWire = 3,
    }
}
