namespace VelreNex
{
    /// <summary>
    /// Values as on the native side; the other spellings callers use are aliases with the same value.
    /// </summary>
    public enum OCAspect_TypeOfLine
    {
        Aspect_TOL_SOLID = 0,
        Aspect_TOL_DASH = 1,
        Aspect_TOL_DOT = 2,
        Aspect_TOL_DOTDASH = 3,
        Solid = Aspect_TOL_SOLID,
        __Solid = Aspect_TOL_SOLID,
        __Dash = Aspect_TOL_DASH,
        __Dot = Aspect_TOL_DOT,
        __Dotdash = Aspect_TOL_DOTDASH,
    }
}
