/*
 * Both constructors get a block sized for TopExp_Explorer, run the native constructor in it and
 * own it; Init, More and Next forward to native calls on that block, and Current places the
 * present shape in a fresh block that it returns as an owning OCTopoDS_Shape.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTopExp_Explorer
    {
        public unsafe OCTopExp_Explorer()
        {
            TopExp_Explorer* obj = (TopExp_Explorer*) Module1.agch((ulong) sizeof(TopExp_Explorer));
            Module1.TopExp_Explorer__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCTopExp_Explorer(OCTopoDS_Shape theShape, OCTopAbs_ShapeEnum theToFind, OCTopAbs_ShapeEnum theToAvoid)
        {
            TopExp_Explorer* obj = (TopExp_Explorer*) Module1.agch((ulong) sizeof(TopExp_Explorer));
            Module1.TopExp_Explorer__ctor(obj, theShape.GetHandle(), (int) theToFind, (int) theToAvoid);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCTopoDS_Shape Current()
        {
            // Current gets a new block on each call, so calling it twice gives two separate
            // wrappers that each need disposal.
            TopoDS_Shape* result = (TopoDS_Shape*) Module1.agch((ulong) sizeof(TopoDS_Shape));
            Module1.TopExp_Explorer__Current(GetHandle(), result);
            return new OCTopoDS_Shape(result, true);
        }

        public unsafe void Init(OCTopoDS_Shape theShape, OCTopAbs_ShapeEnum theToFind, OCTopAbs_ShapeEnum theToAvoid)
        {
            // theToFind and theToAvoid cross as their int values from OCTopAbs_ShapeEnum.
            Module1.TopExp_Explorer__Init(GetHandle(), theShape.GetHandle(), (int) theToFind, (int) theToAvoid);
        }

        public unsafe bool More()
        {
            return Module1.TopExp_Explorer__More(GetHandle());
        }

        public unsafe void Next()
        {
            Module1.TopExp_Explorer__Next(GetHandle());
        }
    }
}
