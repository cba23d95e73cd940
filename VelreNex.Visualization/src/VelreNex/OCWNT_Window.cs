using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// A window built on a native window handle.
    /// </summary>
    public partial class OCWNT_Window : OCAspect_Window
    {
        /// <summary>
        /// Copies the caller's handle into this wrapper's own 8-byte block and begins its scope.
        /// </summary>
        public unsafe OCWNT_Window(void* handle)
         : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_WNT_Window* ptr1 = (Handle_WNT_Window*) Module1.wpu(8ul);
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

        public unsafe OCWNT_Window(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_WNT_Window* GetHandle()
        {
            return (Handle_WNT_Window*) NativeHandle;
        }
    }
}
