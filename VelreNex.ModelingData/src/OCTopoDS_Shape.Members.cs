/*
 * Builds and queries a native shape: the default constructor owns a fresh TopoDS_Shape block, the
 * predicates and enum getters forward this wrapper's pointer and return the native value, Reverse
 * and the Orientation setter act on this wrapper's own block, and Located, Oriented and Reversed
 * return new owning shapes instead.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTopoDS_Shape
    {
        public unsafe OCTopoDS_Shape()
        {
            TopoDS_Shape* obj = (TopoDS_Shape*) Module1.agch((ulong) sizeof(TopoDS_Shape));
            Module1.TopoDS_Shape__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool IsNull()
        {
            return Module1.TopoDS_Shape__IsNull(GetHandle());
        }

        /// <summary>
        /// theOther is read through its own GetHandle, so both wrappers must still hold their
        /// pointers.
        /// </summary>
        public unsafe bool IsEqual(OCTopoDS_Shape theOther)
        {
            return Module1.TopoDS_Shape__IsEqual(GetHandle(), theOther.GetHandle());
        }

        public unsafe bool IsPartner(OCTopoDS_Shape theOther)
        {
            return Module1.TopoDS_Shape__IsPartner(GetHandle(), theOther.GetHandle());
        }

        public unsafe bool IsSame(OCTopoDS_Shape theOther)
        {
            return Module1.TopoDS_Shape__IsSame(GetHandle(), theOther.GetHandle());
        }

        public unsafe OCTopoDS_Shape Located(OCTopLoc_Location theLoc)
        {
            TopoDS_Shape* result = (TopoDS_Shape*) Module1.agch((ulong) sizeof(TopoDS_Shape));
            Module1.TopoDS_Shape__Located(GetHandle(), result, theLoc.GetHandle());
            return new OCTopoDS_Shape(result, true);
        }

        public unsafe OCTopLoc_Location Location()
        {
            TopLoc_Location* result = (TopLoc_Location*) Module1.agch((ulong) sizeof(TopLoc_Location));
            Module1.TopoDS_Shape__Location(GetHandle(), result);
            return new OCTopLoc_Location(result, true);
        }

        /// <summary>
        /// The native int is cast without a check, so a value above 3 becomes an unnamed
        /// OCTopAbs_Orientation.
        /// </summary>
        public unsafe OCTopAbs_Orientation Orientation()
        {
            return (OCTopAbs_Orientation) Module1.TopoDS_Shape__Orientation(GetHandle());
        }

        /// <summary>
        /// The argument selects this overload over the getter; it passes theOrient as an int along
        /// with this shape's pointer and returns nothing.
        /// </summary>
        public unsafe void Orientation(OCTopAbs_Orientation theOrient)
        {
            Module1.TopoDS_Shape__Orientation(GetHandle(), (int) theOrient);
        }

        public unsafe OCTopoDS_Shape Oriented(OCTopAbs_Orientation theOrient)
        {
            // Unlike the setter, Oriented puts its result in a new block and returns it as a
            // separate owning wrapper.
            TopoDS_Shape* result = (TopoDS_Shape*) Module1.agch((ulong) sizeof(TopoDS_Shape));
            Module1.TopoDS_Shape__Oriented(GetHandle(), result, (int) theOrient);
            return new OCTopoDS_Shape(result, true);
        }

        public unsafe void Reverse()
        {
            Module1.TopoDS_Shape__Reverse(GetHandle());
        }

        public unsafe OCTopoDS_Shape Reversed()
        {
            TopoDS_Shape* result = (TopoDS_Shape*) Module1.agch((ulong) sizeof(TopoDS_Shape));
            Module1.TopoDS_Shape__Reversed(GetHandle(), result);
            return new OCTopoDS_Shape(result, true);
        }

        /// <summary>
        /// The native int maps by value, so for example 4 comes back as TopAbs_FACE.
        /// </summary>
        public unsafe OCTopAbs_ShapeEnum ShapeType()
        {
            return (OCTopAbs_ShapeEnum) Module1.TopoDS_Shape__ShapeType(GetHandle());
        }
    }
}
