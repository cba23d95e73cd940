/*
 * Wraps a native BRepAlgoAPI_Cut. The handle constructors adopt an existing pointer, and the
 * two-shape constructor creates one through Module1.bzye and the native constructor. The wrapper
 * owns that new pointer, and this type adds no cleanup beyond the base class.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepAlgoAPI_Cut : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepAlgoAPI_Cut(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// When isOwner is false, the wrapper borrows a pointer that is managed elsewhere.
        /// </summary>
        public unsafe OCBRepAlgoAPI_Cut(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepAlgoAPI_Cut(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        /// <summary>
        /// new hides the base GetHandle only for calls made on this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepAlgoAPI_Cut* GetHandle()
        {
            return (BRepAlgoAPI_Cut*) NativeHandle;
        }

        /// <summary>
        /// The shapes go in as handles in S1, S2 order, and neither wrapper is disposed by this
        /// constructor.
        /// </summary>
        public unsafe OCBRepAlgoAPI_Cut(OCTopoDS_Shape S1, OCTopoDS_Shape S2) : base((OCDummy) null)
        {
            BRepAlgoAPI_Cut* obj = (BRepAlgoAPI_Cut*) Module1.bzye((ulong) sizeof(BRepAlgoAPI_Cut));
            Module1.BRepAlgoAPI_Cut__ctor(obj, S1.GetHandle(), S2.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
