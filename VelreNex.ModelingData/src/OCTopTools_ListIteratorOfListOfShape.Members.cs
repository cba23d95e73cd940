/*
 * Wraps a native iterator over a shape list: construct it on a list or call Initialize, then use
 * More, Value and Next; every call forwards this wrapper's block to Module1, and Value returns
 * each element in a new block owned by the returned OCTopoDS_Shape.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTopTools_ListIteratorOfListOfShape
    {
        public unsafe OCTopTools_ListIteratorOfListOfShape()
        {
            TopTools_ListIteratorOfListOfShape* obj = (TopTools_ListIteratorOfListOfShape*) Module1.agch((ulong) sizeof(TopTools_ListIteratorOfListOfShape));
            Module1.TopTools_ListIteratorOfListOfShape__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCTopTools_ListIteratorOfListOfShape(OCTopTools_ListOfShape theList)
        {
            TopTools_ListIteratorOfListOfShape* obj = (TopTools_ListIteratorOfListOfShape*) Module1.agch((ulong) sizeof(TopTools_ListIteratorOfListOfShape));
            Module1.TopTools_ListIteratorOfListOfShape__ctor(obj, theList.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void Initialize(OCTopTools_ListOfShape theList)
        {
            // Initialize reuses this wrapper's block with theList, and no new block is obtained.
            Module1.TopTools_ListIteratorOfListOfShape__Initialize(GetHandle(), theList.GetHandle());
        }

        public unsafe bool More()
        {
            return Module1.TopTools_ListIteratorOfListOfShape__More(GetHandle());
        }

        public unsafe void Next()
        {
            Module1.TopTools_ListIteratorOfListOfShape__Next(GetHandle());
        }

        public unsafe OCTopoDS_Shape Value()
        {
            // Each Value call gets its own block, so every returned shape needs disposal
            // separately.
            TopoDS_Shape* result = (TopoDS_Shape*) Module1.agch((ulong) sizeof(TopoDS_Shape));
            Module1.TopTools_ListIteratorOfListOfShape__Value(GetHandle(), result);
            return new OCTopoDS_Shape(result, true);
        }
    }
}
