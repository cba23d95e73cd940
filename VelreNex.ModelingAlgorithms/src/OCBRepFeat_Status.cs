namespace VelreNex
{
    /// <summary>
    /// Zero means no error, so a default-initialised status reads as success.
    /// </summary>
    public enum OCBRepFeat_Status
    {
        BRepFeat_NoError = 0,
        BRepFeat_InvalidPlacement = 1,
        BRepFeat_HoleTooLong = 2,
    }
}
