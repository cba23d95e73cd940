/*
 * Wraps a native TDataStd_BooleanArray handle in a managed attribute object derived from
 * OCTDF_Attribute. Each handle constructor copies the caller's 8-byte handle into a fresh 8-byte
 * slot from Module1.aoft, calls Module1.aofr on it, and keeps the slot's address in NativeHandle.
 * Nested try/finally blocks handle failures by stage: if the copy step throws, the slot goes to
 * ___CxxCallUnwindDelDtor, and if anything throws, the base part is disposed. GetHandle gives the
 * slot back typed as Handle_TDataStd_BooleanArray.
 */
namespace VelreNex
{
   using System;
   using System.Runtime.ConstrainedExecution;
   using System.Runtime.ExceptionServices;
   using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using System.Security.Permissions;
    using VelreNex;
    
    /// <summary>
    /// <p>
    /// BooleanArray attribute.
    /// </p>
    /// 
    /// </summary>
    public class OCTDataStd_BooleanArray: OCTDF_Attribute
    {
        #region Constructor
    
        /// <summary>
        /// Dereferences handle as an 8-byte value with no null check, so it must point at readable
        /// memory; _isOwner is set to true.
        /// </summary>
        unsafe public OCTDataStd_BooleanArray(void *handle) : base((OCDummy)null)
        {
            bool handled = false;
            try
            {
                Handle_TDataStd_BooleanArray *tmp;
                // A separate 8-byte slot for this wrapper's own copy, sized to the long written
                // below.
                tmp = (Handle_TDataStd_BooleanArray *) global::Module1.aoft((ulong) 8);
                bool copied = false;
                Handle_TDataStd_BooleanArray *tmpHndl_;
                try
                {
                    // A null slot skips the copy; tmpHndl_ and then NativeHandle become null, and
                    // no exception is raised.
                    if (!(tmp == null))
                    {
                        *((long*) tmp) = *((long*) handle);
                        // Runs once the 8 bytes are copied. For example, a caller handle holding V
                        // leaves tmp holding V too, while NativeHandle will be tmp's address.
                        global::Module1.aofr((Handle_Standard_Transient *) tmp);
                        tmpHndl_ = tmp;
                    }
                    else
                    {
                        tmpHndl_ = null;
                    }
                    // Set only after the copy and aofr returned, so the finally below skips its
                    // cleanup.
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        // Runs only when the copy or aofr threw, passing tmp with Module1.ugk to
                        // ___CxxCallUnwindDelDtor.
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.ugk), (void*) tmp);
                    }
                }
                // Stores the new slot's address, not the caller's pointer.
                this.NativeHandle = tmpHndl_;
                _isOwner = true;
                handled = true;
            }
            finally
            {
                if (!handled)
                {
                    // If any step above throws, handled is still false and Dispose(true) on the
                    // base runs.
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Same steps as the one-argument form, except that ownership comes from isOwner.
        /// </summary>
        unsafe public OCTDataStd_BooleanArray(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool handled = false;
            try
            {
                Handle_TDataStd_BooleanArray *tmp;
                tmp = (Handle_TDataStd_BooleanArray *) global::Module1.aoft((ulong) 8);
                bool copied = false;
                Handle_TDataStd_BooleanArray *tmpHndl_;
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
        /// Null NativeHandle and no slot allocated.
        /// </summary>
        unsafe public OCTDataStd_BooleanArray(OCDummy dummy) : base (dummy)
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
        unsafe public Handle_TDataStd_BooleanArray *GetHandle()
        {
            Handle_TDataStd_BooleanArray *returnValue;
            // Returns the slot address typed as Handle_TDataStd_BooleanArray; it is null after the
            // dummy constructor or when no slot was obtained.
            returnValue = (Handle_TDataStd_BooleanArray *) NativeHandle;
            return returnValue;
        }
        #endregion
    
    } // end class OCTDataStd_BooleanArray

} // end namespace VelreNex
