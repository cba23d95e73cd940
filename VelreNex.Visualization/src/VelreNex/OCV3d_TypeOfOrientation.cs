namespace VelreNex
{
    /// <summary>
    /// Values as on the native side.
    /// </summary>
    public enum OCV3d_TypeOfOrientation
    {
        V3d_Xpos = 0,
        V3d_Ypos = 1,
        V3d_Zpos = 2,
        V3d_XposYnegZpos = 19,
        V3d_XnegYnegZneg = 25,
    }
}
