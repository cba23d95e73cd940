namespace VelreNex
{
    /// <summary>
    /// Values as on the native side.
    /// </summary>
    public enum OCV3d_TypeOfVisualization
    {
        V3d_ZBUFFER = 1,
    }
}
