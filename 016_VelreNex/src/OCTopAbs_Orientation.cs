namespace VelreNex
{
    /// <summary>
    /// Managed counterpart of the native TopAbs_Orientation; values pass through by number.
    /// No member is named by the callers so far.
    /// </summary>
    public enum OCTopAbs_Orientation
    {
    }
}
