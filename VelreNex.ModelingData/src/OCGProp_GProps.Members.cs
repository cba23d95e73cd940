/*
 * Creates a native GProp_GProps object with its default constructor and reads Mass and
 * CentreOfMass from it.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCGProp_GProps
    {
        public unsafe OCGProp_GProps()
        {
            GProp_GProps* obj = (GProp_GProps*) Module1.agch((ulong) sizeof(GProp_GProps));
            Module1.GProp_GProps__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe double Mass()
        {
            return Module1.GProp_GProps__Mass(GetHandle());
        }

        public unsafe OCgp_Pnt CentreOfMass()
        {
            // Each call allocates a new point block owned by the returned OCgp_Pnt, so results
            // never share storage.
            gp_Pnt* result = (gp_Pnt*) Module1.agch((ulong) sizeof(gp_Pnt));
            Module1.GProp_GProps__CentreOfMass(GetHandle(), result);
            return new OCgp_Pnt(result, true);
        }
    }
}
