using System.IO;
namespace VelreNex
{
    public partial class OCTColgp_Array1OfPnt
    {
        public unsafe OCTColgp_Array1OfPnt(int theLower, int theUpper)
        {
            TColgp_Array1OfPnt* obj = (TColgp_Array1OfPnt*) Module1.aerq((ulong) sizeof(TColgp_Array1OfPnt));
            Module1.TColgp_Array1OfPnt__ctor(obj, theLower, theUpper);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void SetValue(int theIndex, OCgp_Pnt theItem)
        {
            Module1.TColgp_Array1OfPnt__SetValue(GetHandle(), theIndex, theItem.GetHandle());
        }
    }
}
