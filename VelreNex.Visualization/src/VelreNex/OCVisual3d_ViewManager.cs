/*
 * Wraps a native view manager handle, the form returned by OCVisual3d_View.ViewManager. The
 * pointer constructor reads 8 bytes from handle, which must be readable, into a block it allocates
 * and owns. The dummy constructor leaves NativeHandle null, and GetHandle returns it typed as the
 * manager.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// The manager of the visual views and their layers.
    /// </summary>
    public partial class OCVisual3d_ViewManager : OCMMgt_TShared
    {
        /// <summary>
        /// Copies the caller's handle into this wrapper's own 8-byte block and begins its scope.
        /// </summary>
        public unsafe OCVisual3d_ViewManager(void* handle)
         : base((OCDummy) null)
        {
            // Becomes true only once allocation, copy and ownership are done; otherwise the
            // finally block disposes through the base, so no half-built wrapper is left.
            bool flag = false;
            try
            {
                Handle_Visual3d_ViewManager* ptr1 = (Handle_Visual3d_ViewManager*) Module1.wpu(8ul);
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

        public unsafe OCVisual3d_ViewManager(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_Visual3d_ViewManager* GetHandle()
        {
            return (Handle_Visual3d_ViewManager*) NativeHandle;
        }
    }
}
