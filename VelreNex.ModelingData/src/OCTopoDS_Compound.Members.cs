/*
 * Creates an empty compound by running the native constructor in a TopoDS_Compound-sized block
 * that this wrapper then owns.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCTopoDS_Compound
    {
        public unsafe OCTopoDS_Compound() : base((OCDummy) null)
        {
            TopoDS_Compound* obj = (TopoDS_Compound*) Module1.agch((ulong) sizeof(TopoDS_Compound));
            Module1.TopoDS_Compound__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
