/*
 * Reads and sets a view camera's eye, center, up direction, projection type, field of view and
 * scale through the native camera behind GetHandle. Point and direction getters fill a freshly
 * requested block and wrap it; scalars pass straight through, and the projection enum crosses as
 * an int.
 */
using System;
namespace VelreNex
{
    public partial class OCGraphic3d_Camera
    {
        public unsafe OCgp_Pnt Center()
        {
            // Requests a block of sizeof(gp_Pnt) bytes for the native call to write into, so each
            // call yields a separate point object rather than a view into the camera's own
            // storage.
            gp_Pnt* result = (gp_Pnt*) Module1.wpu((ulong) sizeof(gp_Pnt));
            Module1.Graphic3d_Camera__Center(GetHandle(), result);
            return new OCgp_Pnt(result, true);
        }

        public unsafe OCgp_Pnt Eye()
        {
            gp_Pnt* result = (gp_Pnt*) Module1.wpu((ulong) sizeof(gp_Pnt));
            Module1.Graphic3d_Camera__Eye(GetHandle(), result);
            return new OCgp_Pnt(result, true);
        }

        public unsafe bool IsOrthographic()
        {
            return Module1.Graphic3d_Camera__IsOrthographic(GetHandle());
        }

        public unsafe void SetCenter(OCgp_Pnt theCenter)
        {
            Module1.Graphic3d_Camera__SetCenter(GetHandle(), theCenter.GetHandle());
        }

        public unsafe void SetEye(OCgp_Pnt theEye)
        {
            Module1.Graphic3d_Camera__SetEye(GetHandle(), theEye.GetHandle());
        }

        public unsafe void SetUp(OCgp_Dir theUp)
        {
            Module1.Graphic3d_Camera__SetUp(GetHandle(), theUp.GetHandle());
        }

        public unsafe OCgp_Dir Up()
        {
            gp_Dir* result = (gp_Dir*) Module1.wpu((ulong) sizeof(gp_Dir));
            Module1.Graphic3d_Camera__Up(GetHandle(), result);
            return new OCgp_Dir(result, true);
        }

        public unsafe double Distance()
        {
            return Module1.Graphic3d_Camera__Distance(GetHandle());
        }

        public unsafe double FOVy()
        {
            return Module1.Graphic3d_Camera__FOVy(GetHandle());
        }

        public unsafe OCProjection ProjectionType()
        {
            // The int is cast without a range check, so a value with no OCProjection member still
            // comes back as that number.
            int result = Module1.Graphic3d_Camera__ProjectionType(GetHandle());
            return (OCProjection) result;
        }

        public unsafe double Scale()
        {
            return Module1.Graphic3d_Camera__Scale(GetHandle());
        }

        public unsafe void SetFOVy(double theFOVy)
        {
            Module1.Graphic3d_Camera__SetFOVy(GetHandle(), theFOVy);
        }

        public unsafe void SetProjectionType(OCProjection theProjection)
        {
            // Sends the enum's underlying int, matching how ProjectionType reads it back.
            Module1.Graphic3d_Camera__SetProjectionType(GetHandle(), (int) theProjection);
        }

        public unsafe void SetScale(double theScale)
        {
            Module1.Graphic3d_Camera__SetScale(GetHandle(), theScale);
        }
    }
}
