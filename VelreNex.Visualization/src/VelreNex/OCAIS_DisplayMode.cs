namespace VelreNex
{
    /// <summary>
    /// Values as on the native side; the other spellings callers use are aliases with the same value.
    /// </summary>
    public enum OCAIS_DisplayMode
    {
        AIS_WireFrame = 0,
        AIS_Shaded = 1,
        Wireframe = AIS_WireFrame,
        Shading = AIS_Shaded,
    }
}
