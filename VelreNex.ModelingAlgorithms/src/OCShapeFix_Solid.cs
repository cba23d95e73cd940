/*
 * Wraps a native shape fixer for solids; it derives from OCShapeFix_Root and is stored in an
 * 8-byte handle slot. The raw-handle constructors copy the incoming handle's 8 bytes into a fresh
 * slot and pass it to Module1.bzyc. The default constructor builds the native object, and
 * SolidFromShell passes a shell and returns a new owned OCTopoDS_Solid.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCShapeFix_Solid : OCShapeFix_Root
    {
        public unsafe OCShapeFix_Solid(void* handle) : base((OCDummy) null)
        {
            // Keeps its own 8-byte handle slot, so the caller may release its handle.
            Handle_ShapeFix_Solid* copy = (Handle_ShapeFix_Solid*) Module1.bzye(8ul);
            // If Module1.bzye yields null, the copy is skipped and NativeHandle ends up null.
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                Module1.bzyc((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = true;
        }

        public unsafe OCShapeFix_Solid(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            // Keeps its own 8-byte handle slot, so the caller may release its handle.
            Handle_ShapeFix_Solid* copy = (Handle_ShapeFix_Solid*) Module1.bzye(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                Module1.bzyc((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }

        public unsafe OCShapeFix_Solid(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_ShapeFix_Solid* GetHandle()
        {
            return (Handle_ShapeFix_Solid*) NativeHandle;
        }

        public unsafe OCShapeFix_Solid() : base((OCDummy) null)
        {
            Handle_ShapeFix_Solid* obj = (Handle_ShapeFix_Solid*) Module1.bzye(8ul);
            Module1.ShapeFix_Solid__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCTopoDS_Solid SolidFromShell(OCTopoDS_Shell shell)
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Solid));
            // Unlike the 8-byte handle slots in this class, this result buffer is sized by
            // sizeof(TopoDS_Solid).
            Module1.ShapeFix_Solid__SolidFromShell(NativeHandle, shell.GetHandle(), result);
            return new OCTopoDS_Solid(result, true);
        }
    }
}
