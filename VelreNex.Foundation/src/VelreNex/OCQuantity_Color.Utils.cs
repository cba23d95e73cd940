/*
 * Adds a constructor that builds an owned native color from a named color, passed as its enum
 * ordinal.
 */
namespace VelreNex
{
    public partial class OCQuantity_Color
    {
        public unsafe OCQuantity_Color(OCQuantity_NameOfColor AName)
        {
            Quantity_Color* obj = (Quantity_Color*) Module1.aerq((ulong) sizeof(Quantity_Color));
            Module1.Quantity_Color__ctor(obj, (int) AName);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
