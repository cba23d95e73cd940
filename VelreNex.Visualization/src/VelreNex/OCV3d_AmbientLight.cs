/*
 * Lets an ambient light wrapper be built around a handle made elsewhere, or left empty through the
 * dummy path. The pointer constructor reads 8 bytes at the given address into a block it allocates
 * and owns, and it does not refer to the caller's block afterward. GetHandle hides the base
 * accessor and returns NativeHandle typed as the light.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// An ambient light of a viewer.
    /// </summary>
    public partial class OCV3d_AmbientLight : OCMMgt_TShared
    {
        /// <summary>
        /// Copies the caller's handle into this wrapper's own 8-byte block and begins its scope.
        /// </summary>
        public unsafe OCV3d_AmbientLight(void* handle)
         : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_V3d_AmbientLight* ptr1 = (Handle_V3d_AmbientLight*) Module1.wpu(8ul);
                // A null block skips the copy, leaving NativeHandle null while _isOwner is still
                // set.
                if (ptr1 != null)
                {
                    *(long*) ptr1 = *(long*) handle;
                    Module1.wps((Handle_Standard_Transient*) ptr1);
                }
                NativeHandle = (void*) ptr1;
                _isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCV3d_AmbientLight(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_V3d_AmbientLight* GetHandle()
        {
            return (Handle_V3d_AmbientLight*) NativeHandle;
        }
    }
}
