namespace VelreNex
{
    /// <summary>
    /// Values as on the native side.
    /// </summary>
    public enum OCAIS_ClearMode
    {
        AIS_CM_All = 0,
    }
}
