namespace VelreNex
{
    /// <summary>
    /// Values as on the native side; Stretch is the wrapper's own member, after them.
    /// </summary>
    public enum OCAspect_TypeOfConstraint
    {
        Aspect_TOC_TOP_LEFT = 2,
        Stretch = 4,
    }
}
