/*
 * Holds the address of a native TColStd_ListOfAsciiString and implements IDisposable itself. The
 * constructors store the pointer unchanged together with an ownership flag. Destroy,
 * FinalizeNative and both Dispose overloads all funnel into __OCCleanUp__.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Diagnostics.CodeAnalysis;

    //C++ List
    public partial class OCTColStd_ListOfAsciiString : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Set to true or to the caller's choice by the pointer constructors, and left false by the
        /// OCDummy constructor.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCTColStd_ListOfAsciiString(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTColStd_ListOfAsciiString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCTColStd_ListOfAsciiString(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }
        
        /// <summary>
        /// Returns NativeHandle cast to the native list type; it is null for a dummy-built wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_ListOfAsciiString* GetHandle()
        {
             TColStd_ListOfAsciiString* tmp = (TColStd_ListOfAsciiString*) NativeHandle;
             return tmp;
        }

        private void Destroy()
        {
            __OCCleanUp__();
        }

        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Both values of disposing lead to the same __OCCleanUp__ call.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            // Runs cleanup, then suppresses finalization for this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
