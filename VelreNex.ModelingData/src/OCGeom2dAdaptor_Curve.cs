/*
 * Adds pointer-adopting constructors and a typed GetHandle to the 2D adaptor wrapper. NativeHandle
 * and _isOwner are inherited from OCAdaptor2d_Curve2d, and each constructor first calls the base
 * OCDummy constructor and then sets them.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCGeom2dAdaptor_Curve : OCAdaptor2d_Curve2d
    {
        public unsafe OCGeom2dAdaptor_Curve(void* handle)
         : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCGeom2dAdaptor_Curve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
         : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCGeom2dAdaptor_Curve(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        /// <summary>
        /// new hides the base GetHandle, so which one runs, and the pointer type returned, depends
        /// on the static type it is called through.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Geom2dAdaptor_Curve* GetHandle()
        {
            return (Geom2dAdaptor_Curve*) NativeHandle;
        }
    }
}
