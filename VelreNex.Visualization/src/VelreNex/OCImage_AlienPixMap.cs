using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// A pixel map that can be saved to an image file.
    /// </summary>
    public partial class OCImage_AlienPixMap : OCImage_PixMap
    {
        /// <summary>
        /// Copies the caller's handle into this wrapper's own 8-byte block and begins its scope.
        /// </summary>
        public unsafe OCImage_AlienPixMap(void* handle)
         : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_Image_AlienPixMap* ptr1 = (Handle_Image_AlienPixMap*) Module1.wpu(8ul);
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

        public unsafe OCImage_AlienPixMap(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_Image_AlienPixMap* GetHandle()
        {
            return (Handle_Image_AlienPixMap*) NativeHandle;
        }
    }
}
