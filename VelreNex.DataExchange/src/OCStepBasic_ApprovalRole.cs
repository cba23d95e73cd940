using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Managed wrapper around an 8-byte heap copy of a native Handle_StepBasic_ApprovalRole. The
    /// wrapper never stores the caller's pointer itself.
    /// </summary>
    public  class OCStepBasic_ApprovalRole : OCMMgt_TShared
    {
        #region Ctors: main ,copy,dummy
        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        public unsafe OCStepBasic_ApprovalRole(void* handle) : base((OCDummy)null) 
        {
            // The base starts in its dummy state and the handle is set below. A false succeeded at
            // the finally means something threw, and base.Dispose(true) releases the partial
            // object.
            bool succeeded = false;
            try {
                // The 8 bytes match the one long written into the new handle.
                Handle_StepBasic_ApprovalRole* newHandle = (Handle_StepBasic_ApprovalRole*)NativeInterop.OperatorNew(8ul);
                Handle_StepBasic_ApprovalRole* sharedHandle;
                bool copied = false;
                try
                {
                    // A null allocation leaves sharedHandle null; the constructor still completes
                    // with NativeHandle null. Otherwise the caller's handle must hold at least 8
                    // readable bytes, which are copied as they are.
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        NativeInterop.BeginScope((Handle_Standard_Transient*)newHandle);
                        sharedHandle = newHandle;
                    } else sharedHandle = null;
                    // Reached only when the copy and BeginScope both succeed. Before that, the
                    // finally frees newHandle via DestroyHandle.
                    copied = true;
                }
                finally {
                    if (!copied)
                        NativeInterop.___CxxCallUnwindDelDtor(&NativeInterop.DestroyHandle, (void*)newHandle);
                }
                // The wrapper keeps only its copy; the caller's handle stays with the caller.
                NativeHandle =  (void*) sharedHandle;
                _isOwner = true;
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        /// <param name = "isOwner">(bool) If the value is true, the object will destructs while being disposed.
        ///                             If the value is false, there is no need to destruct this object while being disposed </param>
        public unsafe OCStepBasic_ApprovalRole(void* handle, bool isOwner) : base((OCDummy)null) 
        {
            // The steps are identical to the one-argument constructor, apart from how _isOwner is
            // set.
            bool succeeded = false;
            try {
                Handle_StepBasic_ApprovalRole* newHandle = (Handle_StepBasic_ApprovalRole*)NativeInterop.OperatorNew(8ul);
                Handle_StepBasic_ApprovalRole* sharedHandle;
                bool copied = false;
                try
                {
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        NativeInterop.BeginScope((Handle_Standard_Transient*)newHandle);
                        sharedHandle = newHandle;
                    } else sharedHandle = null;
                    copied = true;
                }
                finally {
                    if (!copied)
                        NativeInterop.___CxxCallUnwindDelDtor(&NativeInterop.DestroyHandle, (void*)newHandle);
                }
                NativeHandle =  (void*) sharedHandle;
                // The ownership flag is taken from the caller; the copy was made regardless.
                _isOwner = isOwner;
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Constructs a dummy object with a <see cref="OCDummy"/> argument. It is used to overload the constructors.
        /// </summary>
        /// <param name="dummy">(OCDummy)The dummy argument.</param>
        public unsafe OCStepBasic_ApprovalRole(OCDummy dummy) : base(dummy) 
        {
            // Only NativeHandle is assigned. The guard matches the other constructors so disposal
            // on failure is uniform.
            bool succeeded = false;
            try {
                NativeHandle =  null;
                
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }
        }
        #endregion Ctors: main ,copy,dummy

        /// <summary>
        /// Gets the native handle.
        /// </summary>        
        /// <returns>IntPtr(Handle_StepBasic_ApprovalRole* )</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_ApprovalRole* GetHandle()
        {
            // Returns the wrapper's own copy of the handle, or null after the dummy constructor or
            // a null allocation.
            Handle_StepBasic_ApprovalRole* ret= (Handle_StepBasic_ApprovalRole*) NativeHandle;
            return ret;
        }
    } // OCStepBasic_ApprovalRole
}
