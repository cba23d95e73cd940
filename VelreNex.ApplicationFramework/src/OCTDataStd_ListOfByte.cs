/*
 * Managed holder for a pointer to a native list of bytes. First and Last each pass NativeHandle to
 * a Module1 helper that returns a pointer to one byte, then read or write that byte in place, so a
 * set does not change a managed copy. Disposal always goes through __OCCleanUp__, whether called
 * explicitly or with disposing false.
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
    /// TListOfByte of TDataStd
    /// </p>
    /// 
    /// </summary>
    public partial class OCTDataStd_ListOfByte: IDisposable
    {
        #region Fields
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe
        void *NativeHandle;
            
        /// <summary>
        /// true from the one-argument constructor, the caller's value from the two-argument one,
        /// and the default false from the dummy constructor.
        /// </summary>
        protected bool _isOwner;        
        
        #endregion
        
        #region Constructor
        unsafe public OCTDataStd_ListOfByte(void *handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        unsafe public OCTDataStd_ListOfByte(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        unsafe public OCTDataStd_ListOfByte(OCDummy dummy)
        {
            // NativeHandle stays null here, so First and Last would pass a null list pointer to
            // Module1.apxo and apxp.
            NativeHandle = IntPtr.Zero.ToPointer();
        }
        
        #endregion
        
        #region Fields


        #endregion
        
        #region Properties
        public unsafe byte First
        {
            get
            {
                byte returnValue;
                byte *arg;
                // The pointer returned by apxo is dereferenced with no null check.
                arg = global::Module1.apxo((global::TDataStd_ListOfByte *) NativeHandle);
                returnValue = *((byte*) arg);
                return returnValue;
            }
            set
            {
                byte argValue;
                byte *arg;
                arg = global::Module1.apxo((global::TDataStd_ListOfByte *) NativeHandle);
                // Writes through the pointer apxo returned, so the byte at that address changes.
                argValue = value;
                *((byte*) arg) = argValue;
            }
        }
        public unsafe byte Last
        {
            get
            {
                byte returnValue;
                byte *arg;
                // Same read-in-place pattern as First, using apxp instead.
                arg = global::Module1.apxp((global::TDataStd_ListOfByte *) NativeHandle);
                returnValue = *((byte*) arg);
                return returnValue;
            }
            set
            {
                byte argValue;
                byte *arg;
                arg = global::Module1.apxp((global::TDataStd_ListOfByte *) NativeHandle);
                argValue = value;
                *((byte*) arg) = argValue;
            }
        }
        #endregion
        
        #region Methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe public global::TDataStd_ListOfByte *GetHandle()
        {
            global::TDataStd_ListOfByte *returnValue;
            returnValue = (global::TDataStd_ListOfByte *) NativeHandle;
            return returnValue;
        }
        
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
            if (disposing)
            {
                // Both branches of Dispose(bool) run the same __OCCleanUp__ call.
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
            // Asks the runtime not to call a finalizer after explicit disposal.
            GC.SuppressFinalize(this);
        }
        #endregion
    
    } // end class OCTDataStd_ListOfByte

} // end namespace VelreNex
