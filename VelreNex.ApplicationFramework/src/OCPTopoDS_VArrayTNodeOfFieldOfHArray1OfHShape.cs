/*
 * Managed holder for a raw pointer to a native array node, with IDisposable cleanup. Constructors
 * either adopt a caller's pointer together with an ownership flag or store a null pointer.
 * GetHandle returns the pointer typed for interop, and every dispose path, explicit or with
 * disposing false, ends in the same __OCCleanUp__ call.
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
    /// TNodeOfArray
    /// </p>
    /// 
    /// </summary>
    public partial class OCPTopoDS_VArrayTNodeOfFieldOfHArray1OfHShape: IDisposable
    {
        #region Fields
        /// <summary>
        /// Address of the native object; public so interop code can read or replace it directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe
        void *NativeHandle;
            
        /// <summary>
        /// Ownership flag: true from the one-argument constructor, the caller's choice from the
        /// two-argument one, and left at the default false by the dummy constructor.
        /// </summary>
        protected bool _isOwner;        
        
        #endregion
        
        #region Constructor
        /// <summary>
        /// Adopts handle as given, without copying it, and marks this wrapper as the owner.
        /// </summary>
        unsafe public OCPTopoDS_VArrayTNodeOfFieldOfHArray1OfHShape(void *handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        unsafe public OCPTopoDS_VArrayTNodeOfFieldOfHArray1OfHShape(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Produces a wrapper with a null NativeHandle, so GetHandle returns null.
        /// </summary>
        unsafe public OCPTopoDS_VArrayTNodeOfFieldOfHArray1OfHShape(OCDummy dummy)
        {
            NativeHandle = IntPtr.Zero.ToPointer();
        }
        
        #endregion
        
        #region Cleanup
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe public global::PTopoDS_VArrayTNodeOfFieldOfHArray1OfHShape *GetHandle()
        {
            global::PTopoDS_VArrayTNodeOfFieldOfHArray1OfHShape *returnValue;
            returnValue = (global::PTopoDS_VArrayTNodeOfFieldOfHArray1OfHShape *) NativeHandle;
            return returnValue;
        }
        
        /// <summary>
        /// CleanUpOnDispose and CleanUpOnFinalize both end in __OCCleanUp__, so the two paths do
        /// identical work.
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
            // The flag selects no different behaviour here: both branches call __OCCleanUp__.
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
    
    } // end class OCPTopoDS_VArrayTNodeOfFieldOfHArray1OfHShape

} // end namespace VelreNex
