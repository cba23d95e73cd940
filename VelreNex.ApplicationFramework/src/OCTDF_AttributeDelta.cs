/*
 * Wraps a native TDF_AttributeDelta handle in a managed object derived from OCMMgt_TShared. Each
 * handle constructor copies the caller's 8-byte handle into a fresh 8-byte slot from Module1.aoft,
 * calls Module1.aofr on that slot, and keeps the slot's address in NativeHandle, so the wrapper
 * never stores the caller's pointer itself. Nested try/finally blocks guard each stage: if the
 * copy fails the slot goes to ___CxxCallUnwindDelDtor, and if anything fails the base part is
 * disposed. GetHandle returns the slot typed as Handle_TDF_AttributeDelta.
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
    /// An attribute delta records any change to an attribute.<br></br>
    /// Given an attribute delta and an attribute, the delta can be applied<br></br>
    /// to the attribute, and the attribute will be updated according<br></br>
    /// to the modification recorded by the delta.
    /// </p>
    /// 
    /// </summary>
    public class OCTDF_AttributeDelta: OCMMgt_TShared
    {
        #region Constructor
    
        /// <summary>
        /// Requires handle to point at a readable 8-byte value; that value is copied, not the
        /// pointer, and _isOwner is set to true.
        /// </summary>
        unsafe public OCTDF_AttributeDelta(void *handle) : base((OCDummy)null)
        {
            bool handled = false;
            try
            {
                Handle_TDF_AttributeDelta *tmp;
                // Obtains a separate 8-byte slot to hold this wrapper's own copy of the handle;
                // the size matches the long written into it below.
                tmp = (Handle_TDF_AttributeDelta *) global::Module1.aoft((ulong) 8);
                bool copied = false;
                Handle_TDF_AttributeDelta *tmpHndl_;
                try
                {
                    // When the slot is null the copy is skipped, tmpHndl_ becomes null, and
                    // NativeHandle ends up null without an exception.
                    if (!(tmp == null))
                    {
                        *((long*) tmp) = *((long*) handle);
                        // Runs after the 8 bytes are copied. For example, if handle points at
                        // value V, tmp now also holds V, and NativeHandle will be tmp's address,
                        // not handle.
                        global::Module1.aofr((Handle_Standard_Transient *) tmp);
                        tmpHndl_ = tmp;
                    }
                    else
                    {
                        tmpHndl_ = null;
                    }
                    // copied turns true only once the copy and the aofr call have both returned.
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        // Runs only if the copy or aofr threw, passing tmp with Module1.ugk to
                        // ___CxxCallUnwindDelDtor before the exception continues.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.ugk), (void*) tmp);
                    }
                }
                // Stores the slot's address, not the caller's handle.
                this.NativeHandle = tmpHndl_;
                _isOwner = true;
                handled = true;
            }
            finally
            {
                if (!handled)
                {
                    // Outer guard: if any step above throws, handled stays false and Dispose(true)
                    // on the base runs.
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Same steps as the one-argument constructor, except that _isOwner takes the caller's
        /// isOwner value.
        /// </summary>
        unsafe public OCTDF_AttributeDelta(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool handled = false;
            try
            {
                Handle_TDF_AttributeDelta *tmp;
                tmp = (Handle_TDF_AttributeDelta *) global::Module1.aoft((ulong) 8);
                bool copied = false;
                Handle_TDF_AttributeDelta *tmpHndl_;
                try
                {
                    if (!(tmp == null))
                    {
                        *((long*) tmp) = *((long*) handle);
                        global::Module1.aofr((Handle_Standard_Transient *) tmp);
                        tmpHndl_ = tmp;
                    }
                    else
                    {
                        tmpHndl_ = null;
                    }
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.ugk), (void*) tmp);
                    }
                }
                this.NativeHandle = tmpHndl_;
                _isOwner = isOwner;
                handled = true;
            }
            finally
            {
                if (!handled)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Builds a wrapper with a null NativeHandle and no slot allocated.
        /// </summary>
        unsafe public OCTDF_AttributeDelta(OCDummy dummy) : base (dummy)
        {
            bool handled = false;
            try
            {
                NativeHandle = IntPtr.Zero.ToPointer();
                handled = true;
            }
            finally
            {
                if (!handled)
                {
                    base.Dispose(true);
                }
            }
        }
        
        #endregion
        
        #region Cleanup
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe public Handle_TDF_AttributeDelta *GetHandle()
        {
            Handle_TDF_AttributeDelta *returnValue;
            // Returns the slot address typed as Handle_TDF_AttributeDelta; it is null after the
            // dummy constructor or when no slot was obtained.
            returnValue = (Handle_TDF_AttributeDelta *) NativeHandle;
            return returnValue;
        }
        #endregion
    
    } // end class OCTDF_AttributeDelta

} // end namespace VelreNex
