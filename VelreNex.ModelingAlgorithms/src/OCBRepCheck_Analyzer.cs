/*
 * Wraps a native BRepCheck_Analyzer directly as an IDisposable, using the same ownership and
 * cleanup pattern as the builder base. An analyzer is made for a shape and can be pointed at
 * another shape with Init. It reports IsValid for the whole shape and per-subshape results through
 * Result.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepCheck_Analyzer : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set to true by the pointer and shape constructors and taken from isOwner in the
        /// two-argument form; the dummy constructor leaves it false, and then cleanup only clears
        /// NativeHandle.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCBRepCheck_Analyzer(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepCheck_Analyzer(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepCheck_Analyzer(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe BRepCheck_Analyzer* GetHandle()
        {
            return (BRepCheck_Analyzer*) NativeHandle;
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.bzyd((Handle_Standard_Transient*) NativeHandle);
                Module1.bzyf(NativeHandle);
            }
            NativeHandle = null;
        }

        /// <summary>
        /// disposing is never read, so the finalizer and Dispose take the same path, and the second
        /// of two calls finds NativeHandle null and skips the release.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~OCBRepCheck_Analyzer()
        {
            Dispose(false);
        }

        /// <summary>
        /// Chains to no dummy base; it sizes a bzye block to BRepCheck_Analyzer, constructs the
        /// analyzer from S and GeomControls, and owns it.
        /// </summary>
        public unsafe OCBRepCheck_Analyzer(OCTopoDS_Shape S, bool GeomControls)
        {
            BRepCheck_Analyzer* obj = (BRepCheck_Analyzer*) Module1.bzye((ulong) sizeof(BRepCheck_Analyzer));
            Module1.BRepCheck_Analyzer__ctor(obj, S.GetHandle(), GeomControls);
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// Reuses the same native analyzer for a new shape instead of building a second one.
        /// </summary>
        public unsafe void Init(OCTopoDS_Shape S, bool GeomControls)
        {
            Module1.BRepCheck_Analyzer__Init(NativeHandle, S.GetHandle(), GeomControls);
        }

        public unsafe bool IsValid()
        {
            return Module1.BRepCheck_Analyzer__IsValid(NativeHandle);
        }

        /// <summary>
        /// Only 8 bytes are set aside, a handle-sized slot like the sewing wrapper's; the native
        /// call receives the slot with SubS, and the wrapper is built with true.
        /// </summary>
        public unsafe OCBRepCheck_Result Result(OCTopoDS_Shape SubS)
        {
            void* result = Module1.bzye(8ul);
            Module1.BRepCheck_Analyzer__Result(NativeHandle, SubS.GetHandle(), result);
            return new OCBRepCheck_Result(result, true);
        }
    }
}
