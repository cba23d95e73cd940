/*
 * Builds a new native shell in a block sized for that type and marks this wrapper as its owner.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTopoDS_Shell
    {
        public unsafe OCTopoDS_Shell() : base((OCDummy) null)
        {
            TopoDS_Shell* obj = (TopoDS_Shell*) Module1.agch((ulong) sizeof(TopoDS_Shell));
            Module1.TopoDS_Shell__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
