namespace VelreNex
{
    /// <summary>
    /// Values as on the native side.
    /// </summary>
    public enum OCAspect_TypeOfMarker
    {
        Aspect_TOM_POINT = 0,
        Aspect_TOM_X = 3,
    }
}
