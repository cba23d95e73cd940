namespace VelreNex
{
    /// <summary>
    /// The named colors that callers use. Their native ordinals are not in the files, so the
    /// members are numbered in the order given here; White is an alias of Quantity_NOC_WHITE.
    /// </summary>
    public enum OCQuantity_NameOfColor
    {
        Quantity_NOC_GRAY25,
        Quantity_NOC_WHITE,
        White = Quantity_NOC_WHITE,
    }
}
