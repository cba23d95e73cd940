using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// The aspect of points: marker type, color and scale.
    /// </summary>
    public partial class OCPrs3d_PointAspect : OCPrs3d_BasicAspect
    {
        /// <summary>
        /// Copies the caller's handle into this wrapper's own 8-byte block and begins its scope.
        /// </summary>
        public unsafe OCPrs3d_PointAspect(void* handle)
         : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_Prs3d_PointAspect* ptr1 = (Handle_Prs3d_PointAspect*) Module1.wpu(8ul);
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

        public unsafe OCPrs3d_PointAspect(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_Prs3d_PointAspect* GetHandle()
        {
            return (Handle_Prs3d_PointAspect*) NativeHandle;
        }
    }
}
