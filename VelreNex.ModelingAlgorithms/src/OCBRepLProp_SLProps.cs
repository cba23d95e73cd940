/*
 * Evaluates local surface properties at one parameter point through a native BRepLProp_SLProps.
 * All inputs are fixed at construction: the surface adaptor, parameters U and V, order N and
 * Resolution. D1U, D1V, Normal and Value then read results for that point. Every getter allocates
 * a new native value and returns a wrapper that owns it, so repeated calls create separate objects
 * for the caller to dispose.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepLProp_SLProps : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCBRepLProp_SLProps(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepLProp_SLProps(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepLProp_SLProps(OCDummy dummy)
        {
            // Leaves _isOwner false and the handle null, so disposal has nothing to release.
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe BRepLProp_SLProps* GetHandle()
        {
            return (BRepLProp_SLProps*) NativeHandle;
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
            // A wrapper constructed with isOwner false still loses its pointer here, which stops
            // any later use of it.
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

        ~OCBRepLProp_SLProps()
        {
            Dispose(false);
        }

        public unsafe OCBRepLProp_SLProps(OCBRepAdaptor_Surface S, double U, double V, int N, double Resolution)
        {
            BRepLProp_SLProps* obj = (BRepLProp_SLProps*) Module1.bzye((ulong) sizeof(BRepLProp_SLProps));
            // S is passed by its native pointer, while U, V, N and Resolution cross unchanged with
            // no range check.
            Module1.BRepLProp_SLProps__ctor(obj, S.GetHandle(), U, V, N, Resolution);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCgp_Vec D1U()
        {
            void* result = Module1.bzye((ulong) sizeof(gp_Vec));
            // The result space is sized for gp_Vec, and D1V below follows the same steps.
            Module1.BRepLProp_SLProps__D1U(NativeHandle, result);
            return new OCgp_Vec(result, true);
        }

        public unsafe OCgp_Vec D1V()
        {
            void* result = Module1.bzye((ulong) sizeof(gp_Vec));
            Module1.BRepLProp_SLProps__D1V(NativeHandle, result);
            return new OCgp_Vec(result, true);
        }

        public unsafe OCgp_Dir Normal()
        {
            void* result = Module1.bzye((ulong) sizeof(gp_Dir));
            // The normal comes back as a gp_Dir in its own block, wrapped with ownership.
            Module1.BRepLProp_SLProps__Normal(NativeHandle, result);
            return new OCgp_Dir(result, true);
        }

        public unsafe OCgp_Pnt Value()
        {
            void* result = Module1.bzye((ulong) sizeof(gp_Pnt));
            // Value gives the surface point at (U, V) as an owning OCgp_Pnt.
            Module1.BRepLProp_SLProps__Value(NativeHandle, result);
            return new OCgp_Pnt(result, true);
        }
    }
}
