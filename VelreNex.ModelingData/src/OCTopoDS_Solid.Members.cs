/*
 * Builds a new native solid in a block sized for that type and marks this wrapper as its owner.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTopoDS_Solid
    {
        public unsafe OCTopoDS_Solid() : base((OCDummy) null)
        {
            TopoDS_Solid* obj = (TopoDS_Solid*) Module1.agch((ulong) sizeof(TopoDS_Solid));
            Module1.TopoDS_Solid__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
