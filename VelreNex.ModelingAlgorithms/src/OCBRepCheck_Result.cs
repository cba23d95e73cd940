/*
 * Wraps a native BRepCheck_Result handle for managed callers. Both handle constructors copy the
 * caller's 8-byte handle into a slot allocated through Module1.bzye and pass that slot to
 * Module1.bzyc, while the dummy constructor leaves NativeHandle empty for derived wrappers. Status
 * fills a fresh native list buffer and hands it to a wrapper that owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepCheck_Result : OCMMgt_TShared
    {
        public unsafe OCBRepCheck_Result(void* handle) : base((OCDummy) null)
        {
            // Keeps its own 8-byte handle slot, so the caller may release its handle.
            Handle_BRepCheck_Result* copy = (Handle_BRepCheck_Result*) Module1.bzye(8ul);
            // If allocation returns null, the caller's handle is never read and NativeHandle ends
            // up null.
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                Module1.bzyc((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = true;
        }

        public unsafe OCBRepCheck_Result(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            // Keeps its own 8-byte handle slot, so the caller may release its handle.
            Handle_BRepCheck_Result* copy = (Handle_BRepCheck_Result*) Module1.bzye(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                Module1.bzyc((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            // Unlike the one-argument constructor, ownership follows isOwner instead of being
            // fixed to true.
            _isOwner = isOwner;
        }

        public unsafe OCBRepCheck_Result(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_BRepCheck_Result* GetHandle()
        {
            return (Handle_BRepCheck_Result*) NativeHandle;
        }

        public unsafe OCBRepCheck_ListOfStatus Status()
        {
            // The buffer is sized for the native list type and filled by the native call; passing
            // true makes the returned wrapper its owner.
            void* result = Module1.bzye((ulong) sizeof(BRepCheck_ListOfStatus));
            Module1.BRepCheck_Result__Status(NativeHandle, result);
            return new OCBRepCheck_ListOfStatus(result, true);
        }
    }
}
