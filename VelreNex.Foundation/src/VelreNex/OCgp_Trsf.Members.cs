/*
 * Creates a native gp_Trsf and exposes setters that pass this wrapper's handle, plus each argument
 * wrapper's handle, straight to a Module1 entry point. Every setter changes the native object in
 * place and returns nothing, so whichever setter runs last decides what the transform holds.
 * Argument wrappers keep their own ownership, and nothing here disposes them.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCgp_Trsf
    {
        public unsafe OCgp_Trsf()
        {
            // Module1.aerq is given the byte size of gp_Trsf. The native constructor then runs on
            // that pointer before it is stored, and _isOwner true leaves its release to
            // __OCCleanUp__.
            gp_Trsf* obj = (gp_Trsf*) Module1.aerq((ulong) sizeof(gp_Trsf));
            Module1.gp_Trsf__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void SetDisplacement(OCgp_Ax3 theFromSystem1, OCgp_Ax3 theToSystem2)
        {
            Module1.gp_Trsf__SetDisplacement(GetHandle(), theFromSystem1.GetHandle(), theToSystem2.GetHandle());
        }

        public unsafe void SetMirror(OCgp_Ax2 theA2)
        {
            Module1.gp_Trsf__SetMirror(GetHandle(), theA2.GetHandle());
        }

        public unsafe void SetRotation(OCgp_Ax1 theA1, double theAng)
        {
            Module1.gp_Trsf__SetRotation(GetHandle(), theA1.GetHandle(), theAng);
        }

        public unsafe void SetScale(OCgp_Pnt theP, double theS)
        {
            Module1.gp_Trsf__SetScale(GetHandle(), theP.GetHandle(), theS);
        }

        public unsafe void SetTransformation(OCgp_Ax3 theFromSystem1, OCgp_Ax3 theToSystem2)
        {
            Module1.gp_Trsf__SetTransformation(GetHandle(), theFromSystem1.GetHandle(), theToSystem2.GetHandle());
        }

        public unsafe void SetTranslation(OCgp_Vec theV)
        {
            Module1.gp_Trsf__SetTranslation(GetHandle(), theV.GetHandle());
        }

        /// <summary>
        /// This has the same native name as the vector overload, and the two-point form is picked
        /// by the number of arguments.
        /// </summary>
        public unsafe void SetTranslation(OCgp_Pnt theP1, OCgp_Pnt theP2)
        {
            Module1.gp_Trsf__SetTranslation(GetHandle(), theP1.GetHandle(), theP2.GetHandle());
        }
    }
}
