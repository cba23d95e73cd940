/*
 * Adds pointer-adopting constructors and a typed GetHandle to the 3D adaptor wrapper over the
 * inherited NativeHandle and _isOwner. Each constructor first calls the base OCDummy constructor
 * and then sets those fields.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCGeomAdaptor_Curve : OCAdaptor3d_Curve
    {
        /// <summary>
        /// Adopts handle directly, without copying, and takes ownership.
        /// </summary>
        public unsafe OCGeomAdaptor_Curve(void* handle)
         : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGeomAdaptor_Curve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
         : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCGeomAdaptor_Curve(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe GeomAdaptor_Curve* GetHandle()
        {
            return (GeomAdaptor_Curve*) NativeHandle;
        }
    }
}
