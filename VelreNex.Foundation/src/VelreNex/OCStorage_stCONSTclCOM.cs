/*
 * Wraps a Storage_stCONSTclCOM pointer without copying it. The handle constructors keep the
 * caller's pointer as given, with _isOwner true unless isOwner says otherwise, while the OCDummy
 * constructor stores null. GetHandle returns the field as a typed pointer, and Dispose, with or
 * without its flag, calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    public unsafe partial class OCStorage_stCONSTclCOM : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        /// <exclude />
        public OCStorage_stCONSTclCOM(void* handle)
        {
            // Only the address is stored, so whatever it points to must outlive this object's use
            // of it.
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <exclude />
        public OCStorage_stCONSTclCOM(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public OCStorage_stCONSTclCOM(OCDummy dummy)
        {
			    // _isOwner is not assigned on this path, so it keeps its default of false.
			    NativeHandle = (Storage_stCONSTclCOM*)0;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Storage_stCONSTclCOM* GetHandle()
        {
            Storage_stCONSTclCOM* result = (Storage_stCONSTclCOM*)NativeHandle;
            return result;
        }
		
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Either value of disposing results in the same __OCCleanUp__ call.
            if (disposing)
                __OCCleanUp__();
            else
            {
                __OCCleanUp__();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize follows the cleanup, so the runtime does not run a finalizer for
            // this already cleaned-up object.
            GC.SuppressFinalize(this);
        }
    }
}
