/*
 * Wraps a Standard_Storable pointer without copying it. The handle constructors store the caller's
 * pointer as given, marked as owner unless isOwner says otherwise, while the OCDummy constructor
 * stores null. GetHandle returns the field as a typed pointer, and Dispose, with or without its
 * flag, calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    public unsafe partial class OCStandard_Storable : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        /// <exclude />
        public OCStandard_Storable(void* handle)
        {
            // Only the address is kept, so the pointed-to data must stay valid for as long as this
            // object uses it.
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <exclude />
        public OCStandard_Storable(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        public OCStandard_Storable(OCDummy dummy)
        {
			    // _isOwner is not assigned here, so it keeps its default of false.
			    NativeHandle = (Standard_Storable*)0;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Standard_Storable* GetHandle()
        {
            Standard_Storable* result = (Standard_Storable*)NativeHandle;
            return result;
        }
		
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call __OCCleanUp__, so disposing makes no difference to the result.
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
