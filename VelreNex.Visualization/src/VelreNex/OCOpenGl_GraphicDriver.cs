/*
 * Gives the driver wrapper two more ways to be built. One starts from an existing native handle:
 * its first 8 bytes are read into a new block, and the pointer itself is not kept. The other
 * starts from a dummy and leaves NativeHandle null. GetHandle hides the base accessor and returns
 * the same pointer typed as the driver handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// The OpenGL graphic driver.
    /// </summary>
    public partial class OCOpenGl_GraphicDriver : OCGraphic3d_GraphicDriver
    {
        /// <summary>
        /// Copies the caller's handle into this wrapper's own 8-byte block and begins its scope.
        /// </summary>
        public unsafe OCOpenGl_GraphicDriver(void* handle)
         : base((OCDummy) null)
        {
            // Turns true only as the last step of the try block; if anything earlier throws, the
            // finally block disposes the partly built wrapper through the base.
            bool flag = false;
            try
            {
                Handle_OpenGl_GraphicDriver* ptr1 = (Handle_OpenGl_GraphicDriver*) Module1.wpu(8ul);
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

        public unsafe OCOpenGl_GraphicDriver(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_OpenGl_GraphicDriver* GetHandle()
        {
            return (Handle_OpenGl_GraphicDriver*) NativeHandle;
        }
    }
}
