namespace VelreNex
{
    /// <summary>
    /// Managed counterpart of the native TDataXtd_ConstraintEnum; values pass through by number.
    /// </summary>
    public enum OCTDataXtd_ConstraintEnum
    {
    }
}
