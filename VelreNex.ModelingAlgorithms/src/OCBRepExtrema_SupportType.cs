namespace VelreNex
{
    /// <summary>
    /// Zero is vertex, so a default value reads as a vertex support rather than an unset one.
    /// </summary>
    public enum OCBRepExtrema_SupportType
    {
        BRepExtrema_IsVertex = 0,
        BRepExtrema_IsOnEdge = 1,
        BRepExtrema_IsInFace = 2,
    }
}
