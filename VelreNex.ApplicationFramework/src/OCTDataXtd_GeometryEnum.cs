namespace VelreNex
{
    /// <summary>
    /// Managed counterpart of the native TDataXtd_GeometryEnum; values pass through by number.
    /// </summary>
    public enum OCTDataXtd_GeometryEnum
    {
    }
}
