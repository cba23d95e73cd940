/*
 * Builds a face from edge constraints through a native BRepFill_Filling. Calls go in this order:
 * construct with Degree and NbPtsOnCur, Add each constraint edge, run Build, then read the result
 * with Face. Every Face call returns a separate owning OCTopoDS_Face that the caller must dispose.
 * Disposing the filler releases the native object only when _isOwner is set.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepFill_Filling : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCBRepFill_Filling(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepFill_Filling(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepFill_Filling(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe BRepFill_Filling* GetHandle()
        {
            return (BRepFill_Filling*) NativeHandle;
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

        ~OCBRepFill_Filling()
        {
            Dispose(false);
        }

        public unsafe OCBRepFill_Filling(int Degree, int NbPtsOnCur)
        {
            BRepFill_Filling* obj = (BRepFill_Filling*) Module1.bzye((ulong) sizeof(BRepFill_Filling));
            // Degree and NbPtsOnCur are passed through with no range check.
            Module1.BRepFill_Filling__ctor(obj, Degree, NbPtsOnCur);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe int Add(OCTopoDS_Edge anEdge, OCGeomAbs_Shape Order, bool IsBound)
        {
            // Order crosses as its integer value and IsBound as a plain bool, and the native
            // return value is handed back unchanged.
            return Module1.BRepFill_Filling__Add(NativeHandle, anEdge.GetHandle(), (int) Order, IsBound);
        }

        public unsafe void Build()
        {
            // Runs after the Add calls, so every constraint is in place when the native build
            // starts.
            Module1.BRepFill_Filling__Build(NativeHandle);
        }

        public unsafe OCTopoDS_Face Face()
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Face));
            // The native call writes the face into the block allocated above, and passing true to
            // OCTopoDS_Face makes that wrapper its owner.
            Module1.BRepFill_Filling__Face(NativeHandle, result);
            return new OCTopoDS_Face(result, true);
        }
    }
}
