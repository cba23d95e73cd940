/*
 * Maps red, green and blue values to a named color by casting the native int.
 */
namespace VelreNex
{
    public partial class OCQuantity_Color
    {
        public static OCQuantity_NameOfColor Name(double R, double G, double B)
        {
            return (OCQuantity_NameOfColor) Module1.Quantity_Color__Name(R, G, B);
        }
    }
}
