using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCTColStd_ListOfInteger : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set to true by the one-argument constructor and left false by the OCDummy constructor.
        /// </summary>
        protected bool _isOwner;
        /// <summary>
        /// Constructor for TColStd_ListOfInteger.
        /// </summary>
        /// <param name="handle">Handle to the unamanged TColStd_ListOfInteger object.</param>
        public unsafe OCTColStd_ListOfInteger(void* handle)
        {
            // The list pointer is stored as passed, without a null check, and this wrapper owns
            // it.
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// Constructor for TColStd_ListOfInteger.
        /// </summary>
        /// <param name="handle">Handle to the unamanged TColStd_ListOfInteger object.</param>
        /// <param name="isOwner">Owning flag.</param>
        public unsafe OCTColStd_ListOfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            // isOwner is marshalled as a single byte. Use false when the native list belongs to
            // another object.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Constructor for handle-based objects.
        /// </summary>
        /// <param name="dummy">An OCDummy object.</param>
        public unsafe OCTColStd_ListOfInteger(OCDummy dummy)
        {
            // NativeHandle is null, so First and Last must not be used on this form.
            NativeHandle = (void*) 0;
        }
        /// <summary>
        /// Both accessors work through the pointer that Module1.aetd returns, with no check for an
        /// empty list.
        /// </summary>
        public unsafe int First
        {
            get
            {
                int value = *Module1.aetd((TColStd_ListOfInteger*) NativeHandle);
                return value;
            }
            set
            {
                *Module1.aetd((TColStd_ListOfInteger*) NativeHandle) = value;
                return;
            }
        }
        /// <summary>
        /// Same pattern as First, but through the pointer that Module1.aete returns.
        /// </summary>
        public unsafe int Last
        {
            get
            {
                int value = *Module1.aete((TColStd_ListOfInteger*) NativeHandle);
                return value;
            }
            set
            {
                *Module1.aete((TColStd_ListOfInteger*) NativeHandle) = value;
                return;
            }
        }
        /// <summary>
        /// Get the unmanaged handle.
        /// </summary>
        /// <returns>The unmanaged handle.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_ListOfInteger* GetHandle()
        {
            // Only a cast of the stored pointer. It is null for a wrapper built from OCDummy.
            TColStd_ListOfInteger* handle = ((TColStd_ListOfInteger*) NativeHandle);
            return handle;
        }

        private void ReleaseOnDestroy()
        {
            __OCCleanUp__();
        }

        private void ReleaseOnFinalize()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches make the same call, so disposal and finalization behave the same.
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }
        /// <summary>
        /// Perform application-defined tasks associated with freeing, releasing, or
        /// resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Placed after Dispose(true), so a throwing cleanup leaves the finalizer registered.
            GC.SuppressFinalize(this);
        }
    }
}
