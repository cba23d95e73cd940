/*
 * Adds construction and the box operations: growing the box by a point or by another box, reading
 * its corners and six bounds, and an IsOut test against another box. Corner points come back in
 * fresh blocks handed to OCgp_Pnt with the owner flag set.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCBnd_Box
    {
        public unsafe OCBnd_Box()
        {
            // The block comes from Module1.aerq, which pairs with the Module1.aerr used in this
            // class's cleanup.
            Bnd_Box* obj = (Bnd_Box*) Module1.aerq((ulong) sizeof(Bnd_Box));
            Module1.Bnd_Box__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void Add(OCgp_Pnt theP)
        {
            // Both Add overloads pass native handles, so a null argument throws before the native
            // call.
            Module1.Bnd_Box__Add(GetHandle(), theP.GetHandle());
        }

        public unsafe void Add(OCBnd_Box theOther)
        {
            Module1.Bnd_Box__Add(GetHandle(), theOther.GetHandle());
        }

        public unsafe OCgp_Pnt CornerMax()
        {
            // A fresh block the size of gp_Pnt is filled natively and handed to the wrapper as
            // owned.
            gp_Pnt* result = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            Module1.Bnd_Box__CornerMax(GetHandle(), result);
            return new OCgp_Pnt(result, true);
        }

        public unsafe OCgp_Pnt CornerMin()
        {
            gp_Pnt* result = (gp_Pnt*) Module1.aerq((ulong) sizeof(gp_Pnt));
            Module1.Bnd_Box__CornerMin(GetHandle(), result);
            return new OCgp_Pnt(result, true);
        }

        public unsafe void Get(ref double theXmin, ref double theYmin, ref double theZmin, ref double theXmax, ref double theYmax, ref double theZmax)
        {
            // The six values go by ref, so the native call writes them straight into the caller's
            // variables.
            Module1.Bnd_Box__Get(GetHandle(), ref theXmin, ref theYmin, ref theZmin, ref theXmax, ref theYmax, ref theZmax);
        }

        public unsafe bool IsOut(OCBnd_Box theOther)
        {
            // A null theOther throws when its handle is read.
            return Module1.Bnd_Box__IsOut(GetHandle(), theOther.GetHandle());
        }
    }
}
