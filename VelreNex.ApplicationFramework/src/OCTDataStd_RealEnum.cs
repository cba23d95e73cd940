namespace VelreNex
{
    /// <summary>
    /// Managed counterpart of the native TDataStd_RealEnum; values pass through by number.
    /// </summary>
    public enum OCTDataStd_RealEnum
    {
    }
}
