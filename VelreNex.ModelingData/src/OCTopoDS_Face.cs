/*
 * Wraps a native face as an OCTopoDS_Shape; all three constructors chain to the dummy base
 * constructor, so no TopoDS_Shape block is made before NativeHandle is set.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCTopoDS_Face : OCTopoDS_Shape
    {
        public unsafe OCTopoDS_Face(void* handle)
         : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCTopoDS_Face(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
         : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCTopoDS_Face(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        /// <summary>
        /// Reads the same field as the base GetHandle, only typed as TopoDS_Face*.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe TopoDS_Face* GetHandle()
        {
            return (TopoDS_Face*) NativeHandle;
        }
    }
}
