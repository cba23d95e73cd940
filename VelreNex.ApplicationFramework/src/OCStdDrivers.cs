/*
 * Managed holder for a raw pointer to a native StdDrivers object, with IDisposable cleanup. The
 * handle constructors keep the caller's pointer and record ownership, and the dummy constructor
 * stores null. GetHandle returns the pointer typed for interop, and Dispose, with either flag
 * value, always runs __OCCleanUp__.
 */
namespace VelreNex
{
   using System;
   using System.Runtime.ConstrainedExecution;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;
   using System.Runtime.CompilerServices;
   using System.Runtime.Versioning;
   using System.Security.Permissions;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// <p>
    /// This package provides the implementation of standard drivers.
    /// </p>
    /// 
    /// </summary>
    public partial class OCStdDrivers: IDisposable
    {
        #region Fields
        /// <summary>
        /// Address of the native object; public so interop code can read or assign it directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe
        void *NativeHandle;
            
        /// <summary>
        /// true from the one-argument constructor, the caller's isOwner from the two-argument one,
        /// and the default false from the dummy constructor.
        /// </summary>
        protected bool _isOwner;        
        
        #endregion
        
        #region Constructor
        /// <summary>
        /// Keeps the caller's pointer unchanged, with no copy, and marks the wrapper as owner.
        /// </summary>
        unsafe public OCStdDrivers(void *handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        unsafe public OCStdDrivers(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        unsafe public OCStdDrivers(OCDummy dummy)
        {
            // NativeHandle becomes null, so GetHandle returns null for this object.
            NativeHandle = IntPtr.Zero.ToPointer();
        }
        
        #endregion
        
        #region Cleanup
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe public global::StdDrivers *GetHandle()
        {
            global::StdDrivers *returnValue;
            returnValue = (global::StdDrivers *) NativeHandle;
            return returnValue;
        }
        
        /// <summary>
        /// Both cleanup helpers just call __OCCleanUp__, so dispose and finalize do the same work.
        /// </summary>
        private void CleanUpOnDispose()
        {
            __OCCleanUp__();
        }
        
        private void CleanUpOnFinalize()
        {
            __OCCleanUp__();
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Either value of disposing leads to the same __OCCleanUp__ call.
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
            // Asks the runtime not to call a finalizer for this object, since cleanup has already
            // run.
            GC.SuppressFinalize(this);
        }
        #endregion
        
        #region Fields


        #endregion
        
        #region Properties


        #endregion
        
        #region Methods

        #endregion
    
    } // end class OCStdDrivers

} // end namespace VelreNex
