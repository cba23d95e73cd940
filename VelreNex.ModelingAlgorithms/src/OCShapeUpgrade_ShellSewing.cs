/*
 * Wraps a native ShapeUpgrade_ShellSewing behind one 8-byte handle slot kept in NativeHandle. The
 * instance is set up either from a copied caller handle or from a slot filled by the native
 * default constructor, and ApplySewing then takes a shape and returns the native result as a new
 * shape wrapper.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCShapeUpgrade_ShellSewing : OCMMgt_TShared
    {
        public unsafe OCShapeUpgrade_ShellSewing(void* handle) : base((OCDummy) null)
        {
            // Keeps its own 8-byte handle slot, so the caller may release its handle.
            Handle_ShapeUpgrade_ShellSewing* copy = (Handle_ShapeUpgrade_ShellSewing*) Module1.bzye(8ul);
            // A null slot from bzye leaves NativeHandle null while _isOwner is still set true.
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                Module1.bzyc((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = true;
        }

        public unsafe OCShapeUpgrade_ShellSewing(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            // Keeps its own 8-byte handle slot, so the caller may release its handle.
            Handle_ShapeUpgrade_ShellSewing* copy = (Handle_ShapeUpgrade_ShellSewing*) Module1.bzye(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                Module1.bzyc((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves the wrapper without a native object; ApplySewing needs a handle set before use.
        /// </summary>
        public unsafe OCShapeUpgrade_ShellSewing(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        /// <summary>
        /// Hides the base GetHandle, returning the same pointer cast to the sewing handle type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_ShapeUpgrade_ShellSewing* GetHandle()
        {
            return (Handle_ShapeUpgrade_ShellSewing*) NativeHandle;
        }

        public unsafe OCShapeUpgrade_ShellSewing() : base((OCDummy) null)
        {
            Handle_ShapeUpgrade_ShellSewing* obj = (Handle_ShapeUpgrade_ShellSewing*) Module1.bzye(8ul);
            Module1.ShapeUpgrade_ShellSewing__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCTopoDS_Shape ApplySewing(OCTopoDS_Shape shape)
        {
            // Each call fills a new TopoDS_Shape-sized buffer, so repeated calls give separate
            // wrappers over separate results.
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Shape));
            Module1.ShapeUpgrade_ShellSewing__ApplySewing(NativeHandle, shape.GetHandle(), result);
            return new OCTopoDS_Shape(result, true);
        }
    }
}
