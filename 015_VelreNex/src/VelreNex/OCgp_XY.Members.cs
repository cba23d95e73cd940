using System.IO;
namespace VelreNex
{
    public partial class OCgp_XY
    {
        public unsafe OCgp_XY(double theX, double theY)
        {
            gp_XY* obj = (gp_XY*) Module1.aerq((ulong) sizeof(gp_XY));
            Module1.gp_XY__ctor(obj, theX, theY);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe double X()
        {
            return Module1.gp_XY__X(GetHandle());
        }

        public unsafe double Y()
        {
            return Module1.gp_XY__Y(GetHandle());
        }
    }
}
