namespace VelreNex
{
    /// <summary>
    /// Values as on the native side; the other spellings callers use are aliases with the same value.
    /// </summary>
    public enum OCGraphic3d_TypeOfReflection
    {
        Graphic3d_TOR_AMBIENT = 0,
        Graphic3d_TOR_DIFFUSE = 1,
        Graphic3d_TOR_SPECULAR = 2,
        Graphic3d_TOR_EMISSION = 3,
        Ambient = Graphic3d_TOR_AMBIENT,
        Diffuse = Graphic3d_TOR_DIFFUSE,
        Specular = Graphic3d_TOR_SPECULAR,
        Emission = Graphic3d_TOR_EMISSION,
    }
}
