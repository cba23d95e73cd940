namespace VelreNex
{
    /// <summary>
    /// Values as on the native side.
    /// </summary>
    public enum OCAspect_GradientFillMethod
    {
        Aspect_GFM_VER = 2,
    }
}
