namespace VelreNex
{
    /// <summary>
    /// Values as on the native side.
    /// </summary>
    public enum OCV3d_TypeOfUpdate
    {
        V3d_WAIT = 1,
    }
}
