/*
 * Adds the native-backed members of OCBRepTools_WireExplorer: the constructor builds the native
 * explorer over a wire in a buffer from Module1.agch, and More, Next and Current forward to it.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCBRepTools_WireExplorer
    {
        public unsafe OCBRepTools_WireExplorer(OCTopoDS_Wire theWire)
        {
            BRepTools_WireExplorer* obj = (BRepTools_WireExplorer*) Module1.agch((ulong) sizeof(BRepTools_WireExplorer));
            Module1.BRepTools_WireExplorer__ctor(obj, theWire.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCTopoDS_Edge Current()
        {
            // Each Current call returns a new owned edge buffer.
            TopoDS_Edge* result = (TopoDS_Edge*) Module1.agch((ulong) sizeof(TopoDS_Edge));
            Module1.BRepTools_WireExplorer__Current(GetHandle(), result);
            return new OCTopoDS_Edge(result, true);
        }

        public unsafe bool More()
        {
            return Module1.BRepTools_WireExplorer__More(GetHandle());
        }

        public unsafe void Next()
        {
            Module1.BRepTools_WireExplorer__Next(GetHandle());
        }
    }
}
