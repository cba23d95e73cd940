/*
 * Creates an empty compsolid: the native constructor initialises a TopoDS_CompSolid-sized block,
 * and this wrapper owns that block.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTopoDS_CompSolid
    {
        public unsafe OCTopoDS_CompSolid() : base((OCDummy) null)
        {
            TopoDS_CompSolid* obj = (TopoDS_CompSolid*) Module1.agch((ulong) sizeof(TopoDS_CompSolid));
            Module1.TopoDS_CompSolid__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
