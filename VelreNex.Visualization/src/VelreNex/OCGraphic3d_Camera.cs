using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// The camera of a view: eye, center and up direction.
    /// </summary>
    public partial class OCGraphic3d_Camera : OCStandard_Transient
    {
        /// <summary>
        /// Copies the caller's handle into this wrapper's own 8-byte block and begins its scope.
        /// </summary>
        public unsafe OCGraphic3d_Camera(void* handle)
         : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_Graphic3d_Camera* ptr1 = (Handle_Graphic3d_Camera*) Module1.wpu(8ul);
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

        public unsafe OCGraphic3d_Camera(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_Graphic3d_Camera* GetHandle()
        {
            return (Handle_Graphic3d_Camera*) NativeHandle;
        }
    }
}
