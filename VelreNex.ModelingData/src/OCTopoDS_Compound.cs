/*
 * Wraps a native compound as an OCTopoDS_Shape; disposal comes from the base, and the new
 * GetHandle returns the base NativeHandle typed as TopoDS_Compound*.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCTopoDS_Compound : OCTopoDS_Shape
    {
        /// <summary>
        /// Chaining to the dummy base constructor keeps the base from building its own TopoDS_Shape
        /// block, so the only pointer held is handle.
        /// </summary>
        public unsafe OCTopoDS_Compound(void* handle)
         : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCTopoDS_Compound(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
         : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCTopoDS_Compound(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe TopoDS_Compound* GetHandle()
        {
            return (TopoDS_Compound*) NativeHandle;
        }
    }
}
