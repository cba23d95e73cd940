/*
 * Wraps a native edge as an OCTopoDS_Shape, storing the given pointer in the inherited
 * NativeHandle and typing it as TopoDS_Edge* in GetHandle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCTopoDS_Edge : OCTopoDS_Shape
    {
        public unsafe OCTopoDS_Edge(void* handle)
         : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// With isOwner false the inherited cleanup leaves the edge alone; results from OCTopExp
        /// and OCTopoDS are built with true.
        /// </summary>
        public unsafe OCTopoDS_Edge(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
         : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCTopoDS_Edge(OCDummy dummy)
         : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe TopoDS_Edge* GetHandle()
        {
            return (TopoDS_Edge*) NativeHandle;
        }
    }
}
