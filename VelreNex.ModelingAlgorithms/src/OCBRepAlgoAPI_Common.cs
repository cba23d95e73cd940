/*
 * Wraps a native BRepAlgoAPI_Common. Its pointer either arrives through the handle constructors or
 * is created from two shapes through Module1.bzye and the native constructor. This type declares
 * no cleanup of its own, so disposal runs whatever the base class provides.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepAlgoAPI_Common : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepAlgoAPI_Common(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepAlgoAPI_Common(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Only the pointer is cleared, and the ownership flag is not touched here.
        /// </summary>
        public unsafe OCBRepAlgoAPI_Common(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        /// <summary>
        /// Hidden with new, so a base-typed reference gets the base GetHandle instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepAlgoAPI_Common* GetHandle()
        {
            return (BRepAlgoAPI_Common*) NativeHandle;
        }

        /// <summary>
        /// S1 and S2 are passed by handle, and their wrappers keep their own ownership and are not
        /// disposed here.
        /// </summary>
        public unsafe OCBRepAlgoAPI_Common(OCTopoDS_Shape S1, OCTopoDS_Shape S2) : base((OCDummy) null)
        {
            BRepAlgoAPI_Common* obj = (BRepAlgoAPI_Common*) Module1.bzye((ulong) sizeof(BRepAlgoAPI_Common));
            Module1.BRepAlgoAPI_Common__ctor(obj, S1.GetHandle(), S2.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }
    }
}
