/*
 * Builds an owned native color from three components and reads back its red, green and blue
 * values.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCQuantity_Color
    {
        public unsafe OCQuantity_Color(double theR1, double theR2, double theR3, OCQuantity_TypeOfColor theType)
        {
            Quantity_Color* obj = (Quantity_Color*) Module1.aerq((ulong) sizeof(Quantity_Color));
            // theType crosses as its int value, 0 for RGB and 1 for HLS, so the three components
            // are read in that model.
            Module1.Quantity_Color__ctor(obj, theR1, theR2, theR3, (int) theType);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe double Red()
        {
            return Module1.Quantity_Color__Red(GetHandle());
        }

        public unsafe double Green()
        {
            return Module1.Quantity_Color__Green(GetHandle());
        }

        public unsafe double Blue()
        {
            return Module1.Quantity_Color__Blue(GetHandle());
        }
    }
}
