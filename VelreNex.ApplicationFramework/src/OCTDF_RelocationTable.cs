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
    /// A RelocationTable is used to store links between sources<br></br>
    /// and targets during copying of labels and their attributes. <br></br>
    /// Attributes which refer to attributes and labels will <br></br>
    /// consult the RelocationTable if a reference cannot be resolved<br></br>
    /// inside the attributes and labels being copied. <br></br>
    /// <br></br>
    /// Attributes that derive from TDF_Attribute are stored in <br></br>
    /// the map without change (reference counting is acting) <br></br>
    /// Attributes that derive from TDF_Relocable are duplicated and <br></br>
    /// the duplicated attribute is stored in the map. <br></br>
    /// <br></br>
    /// A Copier MUST take care if a RelocationTable is copied into another one. <br></br>
    /// In that case source labels/attributes may be copied twice if they are shared. <br></br>
    /// Then attributes which are TDF_Attributes (direct implementations of TDF_Attribute) will <br></br>
    /// be copied unlike TDF_Relocable which are primarily duplicated. <br></br>
    /// One solution to this desagreement is to keep a second relocation table when copying labels <br></br>
    /// and its attributes. <br></br>
    /// The copier performing the copy of - let Map1 be the first table, Map2 the one in wich to copy, <br></br>
    ///  SharedMap the second mentionned above <br></br>
    ///  - for each TDF_Attribute A, if A is not in Map2 and in SharedMap, copy the TDF_Attribute A. <br></br>
    ///  Both Map1 and SharedMap are destroyed when copying is finished. <br></br>
    /// <br></br>
    /// Note that if you copy two or more labels with a shared attribute, the result<br></br>
    /// will assure sharing of the attribute too.
    /// </p>
    /// 
    /// </summary>
    public class OCTDF_RelocationTable: OCMMgt_TShared
    {
        #region Constructor
    
        /// <summary>
        /// Allocates a new 8-byte handle slot and copies the caller's handle into it, so this
        /// wrapper holds its own reference to the table. The caller's handle stays valid and must
        /// still be released separately. The handle argument must not be null, because it is
        /// dereferenced without a check.
        /// </summary>
        unsafe public OCTDF_RelocationTable(void *handle) : base((OCDummy)null)
        {
            bool handled = false;
            try
            {
                Handle_TDF_RelocationTable *tmp;
                // Eight bytes holds exactly one 64-bit native pointer, which is all the handle
                // contains.
                tmp = (Handle_TDF_RelocationTable *) global::Module1.aoft((ulong) 8);
                bool copied = false;
                Handle_TDF_RelocationTable *tmpHndl_;
                try
                {
                    // If the allocation fails, the wrapper ends up with a null handle instead of
                    // throwing.
                    if (!(tmp == null))
                    {
                        *((long*) tmp) = *((long*) handle);
                        // Registers the extra reference on the copied handle; without this step,
                        // the shared object could be freed while the wrapper still uses it.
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
                    // Runs only if the copy threw, and frees the half-built slot so it does not
                    // leak.
                    if (!copied)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.ugk), (void*) tmp);
                    }
                }
                // The handle is stored only after the copy succeeded, so the base class never sees
                // a partly built slot.
                this.NativeHandle = tmpHndl_;
                _isOwner = true;
                handled = true;
            }
            finally
            {
                // Runs only if the constructor failed, so the base part is disposed before the
                // exception leaves.
                if (!handled)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Same as the constructor above, but ownership is set by the caller. The reference is
        /// still added even when isOwner is false.
        /// </summary>
        unsafe public OCTDF_RelocationTable(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool handled = false;
            try
            {
                Handle_TDF_RelocationTable *tmp;
                tmp = (Handle_TDF_RelocationTable *) global::Module1.aoft((ulong) 8);
                bool copied = false;
                Handle_TDF_RelocationTable *tmpHndl_;
                try
                {
                    // If the allocation fails, the wrapper ends up with a null handle instead of
                    // throwing.
                    if (!(tmp == null))
                    {
                        *((long*) tmp) = *((long*) handle);
                        // Registers the extra reference on the copied handle, which keeps the
                        // native object alive while this wrapper uses it.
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
                    // Runs only if the copy threw, and frees the half-built slot so it does not
                    // leak.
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
                // Runs only if the constructor failed, so the base part is disposed before the
                // exception leaves.
                if (!handled)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Builds an empty wrapper with no native handle; the dummy argument only selects this
        /// overload.
        /// </summary>
        unsafe public OCTDF_RelocationTable(OCDummy dummy) : base (dummy)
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
    
        /// <summary>
        /// Returns the wrapper's own copied handle slot, not the pointer that was passed to the
        /// constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        unsafe public Handle_TDF_RelocationTable *GetHandle()
        {
            Handle_TDF_RelocationTable *returnValue;
            returnValue = (Handle_TDF_RelocationTable *) NativeHandle;
            return returnValue;
        }
        
        #endregion
    
    } // end class OCTDF_RelocationTable

} // end namespace VelreNex
