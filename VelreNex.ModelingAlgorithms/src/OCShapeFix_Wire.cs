/*
 * Wraps a native ShapeFix_Wire: each instance holds one 8-byte native handle slot in NativeHandle,
 * and each public method forwards that slot to a Module1 entry point. The handle constructors copy
 * a caller's slot and pass the copy to Module1.bzyc, while the wire-face constructor lets the
 * native constructor fill a fresh slot instead.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCShapeFix_Wire : OCShapeFix_Root
    {
        public unsafe OCShapeFix_Wire(void* handle) : base((OCDummy) null)
        {
            // Keeps its own 8-byte handle slot, so the caller may release its handle.
            Handle_ShapeFix_Wire* copy = (Handle_ShapeFix_Wire*) Module1.bzye(8ul);
            // If bzye returns null, no copy is made, NativeHandle ends up null and _isOwner is
            // still set true.
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                Module1.bzyc((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = true;
        }

        public unsafe OCShapeFix_Wire(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            // Keeps its own 8-byte handle slot, so the caller may release its handle.
            Handle_ShapeFix_Wire* copy = (Handle_ShapeFix_Wire*) Module1.bzye(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                Module1.bzyc((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }

        public unsafe OCShapeFix_Wire(OCDummy dummy) : base(dummy)
        {
            // No native object exists after this, so the Fix methods and WireAPIMake need a handle
            // set before they are called.
            NativeHandle = (void*) 0;
        }

        /// <summary>
        /// The new modifier hides the base GetHandle; only calls made through an OCShapeFix_Wire
        /// reference get this typed pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_ShapeFix_Wire* GetHandle()
        {
            return (Handle_ShapeFix_Wire*) NativeHandle;
        }

        public unsafe OCShapeFix_Wire(OCTopoDS_Wire wire, OCTopoDS_Face face, double prec) : base((OCDummy) null)
        {
            Handle_ShapeFix_Wire* obj = (Handle_ShapeFix_Wire*) Module1.bzye(8ul);
            Module1.ShapeFix_Wire__ctor(obj, wire.GetHandle(), face.GetHandle(), prec);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool FixEdgeCurves()
        {
            return Module1.ShapeFix_Wire__FixEdgeCurves(NativeHandle);
        }

        public unsafe bool FixNotchedEdges()
        {
            return Module1.ShapeFix_Wire__FixNotchedEdges(NativeHandle);
        }

        public unsafe bool FixReorder()
        {
            return Module1.ShapeFix_Wire__FixReorder(NativeHandle);
        }

        public unsafe OCTopoDS_Wire WireAPIMake()
        {
            // The buffer is sized for a TopoDS_Wire and filled by the native call; the owner flag
            // passed below gives it to the returned wrapper, so each call yields a separate wire.
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Wire));
            Module1.ShapeFix_Wire__WireAPIMake(NativeHandle, result);
            return new OCTopoDS_Wire(result, true);
        }
    }
}
