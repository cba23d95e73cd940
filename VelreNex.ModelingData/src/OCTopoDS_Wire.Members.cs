/*
 * Builds a new native wire that this wrapper owns, and passes a query on it through to the native
 * side.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTopoDS_Wire
    {
        public unsafe OCTopoDS_Wire() : base((OCDummy) null)
        {
            TopoDS_Wire* obj = (TopoDS_Wire*) Module1.agch((ulong) sizeof(TopoDS_Wire));
            Module1.TopoDS_Wire__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool Closed()
        {
            // Returns the native result unchanged; the wire must already hold a native object.
            return Module1.TopoDS_Wire__Closed(GetHandle());
        }
    }
}
