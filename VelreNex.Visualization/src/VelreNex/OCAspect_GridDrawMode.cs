namespace VelreNex
{
    /// <summary>
    /// Values as on the native side.
    /// </summary>
    public enum OCAspect_GridDrawMode
    {
    }
}
