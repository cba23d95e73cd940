namespace VelreNex
{
    /// <summary>
    /// Values as on the native side; the other spellings callers use are aliases with the same value.
    /// </summary>
    public enum OCAspect_TypeOfLayer
    {
        Aspect_TOL_OVERLAY = 0,
        Aspect_TOL_UNDERLAY = 1,
        Topmost = Aspect_TOL_OVERLAY,
    }
}
