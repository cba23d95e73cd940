using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// An interactive shape whose sub-shapes can carry their own aspects.
    /// </summary>
    public partial class OCAIS_ColoredShape : OCAIS_Shape
    {
        /// <summary>
        /// Copies the caller's handle into this wrapper's own 8-byte block and begins its scope.
        /// </summary>
        public unsafe OCAIS_ColoredShape(void* handle)
         : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_AIS_ColoredShape* ptr1 = (Handle_AIS_ColoredShape*) Module1.wpu(8ul);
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

        public unsafe OCAIS_ColoredShape(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_AIS_ColoredShape* GetHandle()
        {
            return (Handle_AIS_ColoredShape*) NativeHandle;
        }
    }
}
