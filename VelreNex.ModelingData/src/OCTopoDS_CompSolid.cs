/*
 * Wraps a native compsolid as an OCTopoDS_Shape and reuses the base disposal; GetHandle hides the
 * base method and returns the same pointer typed as TopoDS_CompSolid*.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCTopoDS_CompSolid : OCTopoDS_Shape
    {
        /// <summary>
        /// The dummy base call skips the parameterless OCTopoDS_Shape constructor, which would
        /// otherwise get and own a TopoDS_Shape block that this constructor then overwrites.
        /// </summary>
        public unsafe OCTopoDS_CompSolid(void* handle)
         : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCTopoDS_CompSolid(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
         : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCTopoDS_CompSolid(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe TopoDS_CompSolid* GetHandle()
        {
            return (TopoDS_CompSolid*) NativeHandle;
        }
    }
}
