namespace VelreNex
{
    /// <summary>
    /// Named colours; only the names the program uses are declared (White is the spelling some
    /// callers use for Quantity_NOC_WHITE).
    /// </summary>
    public enum OCQuantity_NameOfColor
    {
        Quantity_NOC_GRAY25,
        Quantity_NOC_WHITE,
        White = Quantity_NOC_WHITE,
    }
}
