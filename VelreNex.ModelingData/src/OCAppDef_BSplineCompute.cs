/*
 * Puts a disposable .NET object around a native AppDef_BSplineCompute pointer. Construction stores
 * the pointer and an ownership flag with no native call. GetHandle casts the pointer back, and
 * each disposal path goes through __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCAppDef_BSplineCompute : System.IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// The one-argument constructor sets this flag to true. The two-argument constructor copies
        /// isOwner. The OCDummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCAppDef_BSplineCompute(void* handle)
        {
            this.NativeHandle = handle;
            _isOwner = true;
        }


        public unsafe OCAppDef_BSplineCompute(void* handle, [MarshalAs(UnmanagedType.U1)]
        bool isOwner)
        {
            this.NativeHandle = handle;
            _isOwner = isOwner;
        }


        /// <summary>
        /// Creates a wrapper with a null NativeHandle and never reads dummy.
        /// </summary>
        public unsafe OCAppDef_BSplineCompute(OCDummy dummy)
        {
            this.NativeHandle = null;
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::AppDef_BSplineCompute* GetHandle()
        {
            return (global::AppDef_BSplineCompute*)NativeHandle;
        }


        private void DestroyNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Finalizer-side cleanup is the same __OCCleanUp__ call as DestroyNative.
        /// </summary>
        private void FinalizeNative()
        {
            __OCCleanUp__();
        }


        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool
        disposing)
        {
            if (disposing)
            {
                {
                    __OCCleanUp__();
                }
            }

            else
            {
                __OCCleanUp__();
            }
        }


        public void Dispose()
        {
            Dispose(true);
            // Suppresses finalization only after Dispose(true) has returned.
            GC.SuppressFinalize(this);
        }
    }
}
