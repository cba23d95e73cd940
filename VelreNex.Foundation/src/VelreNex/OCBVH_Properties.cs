/*
 * Wraps a raw pointer to a native BVH_Properties object in a disposable managed class. A
 * constructor stores the pointer with an ownership flag, and GetHandle returns it typed. Both
 * Dispose overloads and the two private hooks end in the same routine, __OCCleanUp__, so every
 * teardown path shown does the same work.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Contracts;

#pragma warning disable 1591

namespace VelreNex
{
    public unsafe partial class OCBVH_Properties: IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        /// <summary>
        /// True after the one-argument constructor, the caller's choice after the two-argument one,
        /// and left at its default false by the OCDummy constructor.
        /// </summary>
        protected bool _isOwner;

        public OCBVH_Properties(void* handle) { NativeHandle = handle; _isOwner = true; }

        public OCBVH_Properties(void* handle, bool isOwner) { NativeHandle = handle; _isOwner = isOwner; }

        public OCBVH_Properties(OCDummy dummy) { NativeHandle = (void*)0; }

        [EditorBrowsable(EditorBrowsableState.Never)] public BVH_Properties* GetHandle() { var ptr = (BVH_Properties*)NativeHandle; return ptr; }

        private void __OCPrivateImpl__Delete()
        {
            __OCCleanUp__();
        }

        private void __OCPrivateImpl__Finalize()
        {
            __OCCleanUp__();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
} // end of namespace VelreNex
