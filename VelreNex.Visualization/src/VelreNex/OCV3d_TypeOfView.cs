namespace VelreNex
{
    /// <summary>
    /// Values as on the native side.
    /// </summary>
    public enum OCV3d_TypeOfView
    {
        V3d_ORTHOGRAPHIC = 0,
        V3d_PERSPECTIVE = 1,
    }
}
