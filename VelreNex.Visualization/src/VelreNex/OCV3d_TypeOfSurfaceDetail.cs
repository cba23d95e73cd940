namespace VelreNex
{
    /// <summary>
    /// Values as on the native side.
    /// </summary>
    public enum OCV3d_TypeOfSurfaceDetail
    {
        V3d_TEX_NONE = 0,
        V3d_TEX_ALL = 2,
    }
}
