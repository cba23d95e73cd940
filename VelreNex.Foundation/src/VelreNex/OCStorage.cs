/*
 * Wraps a Storage pointer without copying it. The handle constructors store the caller's pointer
 * directly, marked as owner unless isOwner says otherwise, and the OCDummy constructor stores
 * null. GetHandle returns the field as a typed pointer, and Dispose calls __OCCleanUp__ whatever
 * its flag.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    public unsafe partial class OCStorage : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        public OCStorage(void* handle)
        {
            // The pointer is kept as given, not copied, so the data it points to must stay valid
            // while this object uses it.
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCStorage(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public OCStorage(OCDummy dummy)
        {
			    // _isOwner is not set here, so it stays false.
			    NativeHandle = (Storage*)0;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Storage* GetHandle()
        {
            Storage* result = (Storage*)NativeHandle;
            return result;
        }
		
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches make the same __OCCleanUp__ call, so disposing does not change the
            // outcome.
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
            GC.SuppressFinalize(this);
        }
    }
}
