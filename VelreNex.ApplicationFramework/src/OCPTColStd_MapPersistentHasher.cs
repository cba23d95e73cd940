/*
 * Keeps a raw pointer to a native hasher object plus an ownership flag, without the shared wrapper
 * base class. The copy constructor gets a fresh block of size 1 from `Module1.azgq` and owns it.
 * The pointer constructors store the given pointer directly, and the `OCDummy` constructor leaves
 * it null. `GetHandle` returns the pointer typed, and both `Dispose` paths run `__OCCleanUp__`.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    //
    //Binding class for PTColStd_MapPersistentHasher
    //
    public partial class OCPTColStd_MapPersistentHasher : IDisposable
    {
        #region Members

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// True when this wrapper is responsible for the native object: it is set by the copy
        /// constructor and the one-argument constructor, and supplied by the caller in the
        /// two-argument form.
        /// </summary>
        protected bool _isOwner;

        #endregion
        /// <summary>Return a new OCPTColStd_MapPersistentHasher (binding for PTColStd_MapPersistentHasher)</summary>
        public OCPTColStd_MapPersistentHasher(OCPTColStd_MapPersistentHasher parameter_0)
        {
            unsafe
            {
                PTColStd_MapPersistentHasher* pointer;
                // `parameter_0` must not be null, since its `NativeHandle` is read here.
                PTColStd_MapPersistentHasher* ptr = (PTColStd_MapPersistentHasher*)parameter_0.NativeHandle;
                // The new wrapper receives its own block from `azgq` with size 1 and marks itself
                // as owner.
                pointer = (PTColStd_MapPersistentHasher*)Module1.azgq(1ul);
                NativeHandle = pointer;
                _isOwner = true;
            }
        }

        /// <summary>Initialize this instance from a native handle</summary>
        public unsafe OCPTColStd_MapPersistentHasher(void* handle)
        {
            unsafe
            {
                // The pointer is stored as given, so this wrapper and the caller share the same
                // native object.
                NativeHandle = handle;
                _isOwner = true;
            }
        }
        /// <summary>Initialize this instance from a native handle</summary>
        public unsafe OCPTColStd_MapPersistentHasher(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            unsafe
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }
        }
        /// <summary>Used by derived class constructor that does not allocate underlying unmanaged object.</summary>
        public OCPTColStd_MapPersistentHasher(OCDummy dummy)
        {
            unsafe
            {
                // `_isOwner` stays at its default of false.
                NativeHandle = null;
            }
        }
        /// <summary>Get pointer to PTColStd_MapPersistentHasher</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PTColStd_MapPersistentHasher* GetHandle()
        {
            PTColStd_MapPersistentHasher* result = default(PTColStd_MapPersistentHasher*);
            unsafe
            {
                result = (PTColStd_MapPersistentHasher*)NativeHandle;
            }
            return result;
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Both branches call `__OCCleanUp__`, so cleanup is the same regardless of
                // `disposing`.
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // `Dispose(true)` has already cleaned up, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
