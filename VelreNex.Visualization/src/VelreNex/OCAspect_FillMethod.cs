namespace VelreNex
{
    /// <summary>
    /// Values as on the native side.
    /// </summary>
    public enum OCAspect_FillMethod
    {
        Aspect_FM_STRETCH = 3,
    }
}
