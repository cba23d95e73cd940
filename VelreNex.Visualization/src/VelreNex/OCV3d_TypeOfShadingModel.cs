namespace VelreNex
{
    /// <summary>
    /// Values as on the native side.
    /// </summary>
    public enum OCV3d_TypeOfShadingModel
    {
        V3d_GOURAUD = 2,
    }
}
