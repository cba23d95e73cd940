namespace VelreNex
{
    /// <summary>
    /// Values as on the native side.
    /// </summary>
    public enum OCAIS_KindOfInteractive
    {
        AIS_KOI_Shape = 2,
    }
}
