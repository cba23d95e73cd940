namespace VelreNex
{
    /// <summary>
    /// Values as on the native side.
    /// </summary>
    public enum OCGraphic3d_BufferType
    {
        Graphic3d_BT_RGB = 0,
    }
}
