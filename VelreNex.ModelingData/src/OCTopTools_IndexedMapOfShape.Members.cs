/*
 * Builds and queries a native indexed shape map: both constructors get a block sized for
 * TopTools_IndexedMapOfShape, run the matching native constructor in it and own it, and Add,
 * Extent and FindKey forward to native calls on that block.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTopTools_IndexedMapOfShape
    {
        public unsafe OCTopTools_IndexedMapOfShape()
        {
            TopTools_IndexedMapOfShape* obj = (TopTools_IndexedMapOfShape*) Module1.agch((ulong) sizeof(TopTools_IndexedMapOfShape));
            Module1.TopTools_IndexedMapOfShape__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCTopTools_IndexedMapOfShape(int theNbBuckets)
        {
            TopTools_IndexedMapOfShape* obj = (TopTools_IndexedMapOfShape*) Module1.agch((ulong) sizeof(TopTools_IndexedMapOfShape));
            // theNbBuckets is handed to the native constructor as given.
            Module1.TopTools_IndexedMapOfShape__ctor(obj, theNbBuckets);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe int Add(OCTopoDS_Shape theKey)
        {
            return Module1.TopTools_IndexedMapOfShape__Add(GetHandle(), theKey.GetHandle());
        }

        public unsafe int Extent()
        {
            return Module1.TopTools_IndexedMapOfShape__Extent(GetHandle());
        }

        public unsafe OCTopoDS_Shape FindKey(int theIndex)
        {
            // FindKey writes the key into a fresh block owned by the returned wrapper, so each
            // call needs its own disposal.
            TopoDS_Shape* result = (TopoDS_Shape*) Module1.agch((ulong) sizeof(TopoDS_Shape));
            Module1.TopTools_IndexedMapOfShape__FindKey(GetHandle(), result, theIndex);
            return new OCTopoDS_Shape(result, true);
        }
    }
}
