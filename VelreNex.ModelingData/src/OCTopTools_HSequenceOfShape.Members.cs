/*
 * Wraps a native shape sequence held through an 8-byte handle block; Append, Length and Value
 * forward to Module1, and Value returns each item as a new owning OCTopoDS_Shape.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTopTools_HSequenceOfShape
    {
        public unsafe OCTopTools_HSequenceOfShape() : base((OCDummy) null)
        {
            // A fixed 8-byte block, which the native constructor fills in place before the block
            // is stored.
            Handle_TopTools_HSequenceOfShape* handle = (Handle_TopTools_HSequenceOfShape*) Module1.agch(8ul);
            Module1.TopTools_HSequenceOfShape__ctor(handle);
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe void Append(OCTopoDS_Shape theItem)
        {
            Module1.TopTools_HSequenceOfShape__Append(GetHandle(), theItem.GetHandle());
        }

        public unsafe int Length()
        {
            return Module1.TopTools_HSequenceOfShape__Length(GetHandle());
        }

        public unsafe OCTopoDS_Shape Value(int theIndex)
        {
            TopoDS_Shape* result = (TopoDS_Shape*) Module1.agch((ulong) sizeof(TopoDS_Shape));
            // theIndex goes to the native call exactly as given.
            Module1.TopTools_HSequenceOfShape__Value(GetHandle(), result, theIndex);
            return new OCTopoDS_Shape(result, true);
        }
    }
}
