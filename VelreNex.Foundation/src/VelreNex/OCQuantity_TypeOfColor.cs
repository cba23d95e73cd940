/*
 * Color models; the Quantity_Color constructor passes the chosen member across as an int.
 */
namespace VelreNex
{
    public enum OCQuantity_TypeOfColor
    {
        OCQuantity_TOC_RGB = 0,
        OCQuantity_TOC_HLS = 1,
    }
}
