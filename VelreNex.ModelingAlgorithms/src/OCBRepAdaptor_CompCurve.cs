/*
 * Wraps a native BRepAdaptor_CompCurve built from a wire and offers its parameter bounds and point
 * evaluation. The handle constructors adopt an existing pointer, while the wire constructors
 * create one through Module1.bzye and the native constructor. Dispose(bool) is overridden to call
 * this class's own __OCCleanUp__, which releases an owned pointer through Module1.bzyd and then
 * Module1.bzyf before nulling it, so a second disposal does nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepAdaptor_CompCurve : OCAdaptor3d_Curve
    {
        /// <summary>
        /// The base receives a null dummy and this body sets the pointer afterward, taking
        /// ownership.
        /// </summary>
        public unsafe OCBRepAdaptor_CompCurve(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepAdaptor_CompCurve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Only the pointer is cleared here, and ownership is left as the base constructor leaves
        /// it.
        /// </summary>
        public unsafe OCBRepAdaptor_CompCurve(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        /// <summary>
        /// new hides the base GetHandle, so calls on this type get a BRepAdaptor_CompCurve pointer,
        /// while a base-typed reference still reaches the base version.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepAdaptor_CompCurve* GetHandle()
        {
            return (BRepAdaptor_CompCurve*) NativeHandle;
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected new unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.bzyd((Handle_Standard_Transient*) NativeHandle);
                Module1.bzyf(NativeHandle);
            }
            NativeHandle = null;
        }

        /// <summary>
        /// Because this is an override rather than new, a Dispose() call made through a base-typed
        /// reference still reaches this class's cleanup.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        ~OCBRepAdaptor_CompCurve()
        {
            Dispose(false);
        }

        public unsafe OCBRepAdaptor_CompCurve(OCTopoDS_Wire W) : base((OCDummy) null)
        {
            BRepAdaptor_CompCurve* obj = (BRepAdaptor_CompCurve*) Module1.bzye((ulong) sizeof(BRepAdaptor_CompCurve));
            Module1.BRepAdaptor_CompCurve__ctor(obj, W.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// The flag is forwarded unchanged to the two-argument native constructor.
        /// </summary>
        public unsafe OCBRepAdaptor_CompCurve(OCTopoDS_Wire W, bool KnotByCurvilinearAbcissa) : base((OCDummy) null)
        {
            BRepAdaptor_CompCurve* obj = (BRepAdaptor_CompCurve*) Module1.bzye((ulong) sizeof(BRepAdaptor_CompCurve));
            Module1.BRepAdaptor_CompCurve__ctor(obj, W.GetHandle(), KnotByCurvilinearAbcissa);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe double FirstParameter()
        {
            return Module1.BRepAdaptor_CompCurve__FirstParameter(NativeHandle);
        }

        public unsafe double LastParameter()
        {
            return Module1.BRepAdaptor_CompCurve__LastParameter(NativeHandle);
        }

        /// <summary>
        /// The point lives in its own gp_Pnt-sized storage, owned by the returned wrapper. U is
        /// passed through with no range check against FirstParameter or LastParameter.
        /// </summary>
        public unsafe OCgp_Pnt Value(double U)
        {
            void* result = Module1.bzye((ulong) sizeof(gp_Pnt));
            Module1.BRepAdaptor_CompCurve__Value(NativeHandle, U, result);
            return new OCgp_Pnt(result, true);
        }
    }
}
