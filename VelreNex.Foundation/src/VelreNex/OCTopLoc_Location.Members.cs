/*
 * Wraps a native location, built either empty or from a transformation, and lets two locations be
 * combined or turned back into a transformation. Each result is constructed by the native side in
 * a new buffer from Module1.aerq, and that buffer is handed to a wrapper created with the owner
 * flag set.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTopLoc_Location
    {
        public unsafe OCTopLoc_Location()
        {
            TopLoc_Location* obj = (TopLoc_Location*) Module1.aerq((ulong) sizeof(TopLoc_Location));
            Module1.TopLoc_Location__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCTopLoc_Location(OCgp_Trsf theT)
        {
            TopLoc_Location* obj = (TopLoc_Location*) Module1.aerq((ulong) sizeof(TopLoc_Location));
            Module1.TopLoc_Location__ctor(obj, theT.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCTopLoc_Location Multiplied(OCTopLoc_Location theOther)
        {
            TopLoc_Location* result = (TopLoc_Location*) Module1.aerq((ulong) sizeof(TopLoc_Location));
            // The product is written into a separate buffer rather than into this location.
            Module1.TopLoc_Location__Multiplied(GetHandle(), result, theOther.GetHandle());
            return new OCTopLoc_Location(result, true);
        }

        public unsafe OCgp_Trsf Transformation()
        {
            gp_Trsf* result = (gp_Trsf*) Module1.aerq((ulong) sizeof(gp_Trsf));
            Module1.TopLoc_Location__Transformation(GetHandle(), result);
            return new OCgp_Trsf(result, true);
        }
    }
}
