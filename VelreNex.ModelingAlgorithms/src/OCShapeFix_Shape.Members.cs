/*
 * Creates and owns a native shape fixer for a given shape, runs it with Perform, and returns the
 * outcome through Shape. Six int properties read and write fix modes directly on the native
 * object. Nothing is cached, so every get returns the native value at that moment.
 */
namespace VelreNex
{
    partial class OCShapeFix_Shape
    {
        public unsafe OCShapeFix_Shape(OCTopoDS_Shape shape) : base((OCDummy) null)
        {
            // Kept in an 8-byte handle slot, as with the other handle-based wrappers here.
            Handle_ShapeFix_Shape* obj = (Handle_ShapeFix_Shape*) Module1.bzye(8ul);
            Module1.ShapeFix_Shape__ctor(obj, shape.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe bool Perform(OCMessage_ProgressIndicator theProgress = null)
        {
            // A null progress argument becomes a null native pointer, so GetHandle is never called
            // on null.
            return Module1.ShapeFix_Shape__Perform(NativeHandle, theProgress == null ? null : theProgress.GetHandle());
        }

        public unsafe OCTopoDS_Shape Shape()
        {
            // Each call returns a new owned OCTopoDS_Shape buffer, so repeated calls give separate
            // wrappers.
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Shape));
            Module1.ShapeFix_Shape__Shape(NativeHandle, result);
            return new OCTopoDS_Shape(result, true);
        }

        public unsafe int FixFreeFaceMode
        {
            // Values pass through as plain ints; the wrapper neither checks nor limits them.
            get { return Module1.ShapeFix_Shape__get_FixFreeFaceMode(NativeHandle); }
            set { Module1.ShapeFix_Shape__set_FixFreeFaceMode(NativeHandle, value); }
        }

        public unsafe int FixFreeShellMode
        {
            get { return Module1.ShapeFix_Shape__get_FixFreeShellMode(NativeHandle); }
            set { Module1.ShapeFix_Shape__set_FixFreeShellMode(NativeHandle, value); }
        }

        public unsafe int FixFreeWireMode
        {
            get { return Module1.ShapeFix_Shape__get_FixFreeWireMode(NativeHandle); }
            set { Module1.ShapeFix_Shape__set_FixFreeWireMode(NativeHandle, value); }
        }

        public unsafe int FixSameParameterMode
        {
            get { return Module1.ShapeFix_Shape__get_FixSameParameterMode(NativeHandle); }
            set { Module1.ShapeFix_Shape__set_FixSameParameterMode(NativeHandle, value); }
        }

        public unsafe int FixSolidMode
        {
            get { return Module1.ShapeFix_Shape__get_FixSolidMode(NativeHandle); }
            set { Module1.ShapeFix_Shape__set_FixSolidMode(NativeHandle, value); }
        }

        public unsafe int FixVertexPositionMode
        {
            get { return Module1.ShapeFix_Shape__get_FixVertexPositionMode(NativeHandle); }
            set { Module1.ShapeFix_Shape__set_FixVertexPositionMode(NativeHandle, value); }
        }
    }
}
