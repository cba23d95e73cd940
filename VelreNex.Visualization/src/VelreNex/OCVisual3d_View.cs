/*
 * Wraps a native visual view handle, as OCV3d_View.View does with its temporary block. The pointer
 * constructor copies the first 8 bytes into a block it allocates and owns, so the wrapper outlives
 * that temporary. The dummy constructor attaches nothing, and GetHandle returns NativeHandle typed
 * as the visual view.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// The visual view behind a V3d view.
    /// </summary>
    public partial class OCVisual3d_View : OCGraphic3d_DataStructureManager
    {
        /// <summary>
        /// Copies the caller's handle into this wrapper's own 8-byte block and begins its scope.
        /// </summary>
        public unsafe OCVisual3d_View(void* handle)
         : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_Visual3d_View* ptr1 = (Handle_Visual3d_View*) Module1.wpu(8ul);
                // With a null block the copy and wps are skipped, so NativeHandle is null yet
                // _isOwner is true.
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

        public unsafe OCVisual3d_View(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_Visual3d_View* GetHandle()
        {
            return (Handle_Visual3d_View*) NativeHandle;
        }
    }
}
