using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Managed wrapper around a heap copy of a native Handle_StepBasic_ApprovalRelationship. Each
    /// constructor that takes a handle allocates its own handle instead of keeping the caller's
    /// pointer.
    /// </summary>
    public  class OCStepBasic_ApprovalRelationship : OCMMgt_TShared
    {
        #region Ctors: main ,copy,dummy
        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        public unsafe OCStepBasic_ApprovalRelationship(void* handle) : base((OCDummy)null) 
        {
            // The base is built through its dummy constructor, so the handle is installed here. If
            // anything below throws, succeeded stays false and the finally disposes the partly
            // built object before the exception leaves.
            bool succeeded = false;
            try {
                // The allocation is 8 bytes, matching the single long copied into it.
                Handle_StepBasic_ApprovalRelationship* newHandle = (Handle_StepBasic_ApprovalRelationship*)NativeInterop.OperatorNew(8ul);
                Handle_StepBasic_ApprovalRelationship* sharedHandle;
                bool copied = false;
                try
                {
                    // When the allocation returns null, nothing is copied and NativeHandle ends up
                    // null without an exception. Otherwise handle must point to at least 8
                    // readable bytes, which are copied verbatim into the new handle.
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        NativeInterop.BeginScope((Handle_Standard_Transient*)newHandle);
                        sharedHandle = newHandle;
                    } else sharedHandle = null;
                    // This is set only after both the copy and BeginScope return. On any earlier
                    // exception, the finally below frees newHandle through DestroyHandle.
                    copied = true;
                }
                finally {
                    if (!copied)
                        NativeInterop.___CxxCallUnwindDelDtor(&NativeInterop.DestroyHandle, (void*)newHandle);
                }
                // From here on the wrapper refers to its own copy, never to the caller's handle.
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
        public unsafe OCStepBasic_ApprovalRelationship(void* handle, bool isOwner) : base((OCDummy)null) 
        {
            // The copying steps are the same as in the single-argument constructor; only the
            // ownership flag differs.
            bool succeeded = false;
            try {
                Handle_StepBasic_ApprovalRelationship* newHandle = (Handle_StepBasic_ApprovalRelationship*)NativeInterop.OperatorNew(8ul);
                Handle_StepBasic_ApprovalRelationship* sharedHandle;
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
                // isOwner is recorded as given, and the copy above is made either way.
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
        public unsafe OCStepBasic_ApprovalRelationship(OCDummy dummy) : base(dummy) 
        {
            // The try holds only the null assignment and mirrors the guard used by the other
            // constructors.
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
        /// <returns>IntPtr(Handle_StepBasic_ApprovalRelationship* )</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_ApprovalRelationship* GetHandle()
        {
            // Returns the wrapper's copy, not the pointer passed to the constructor. It is null
            // after the dummy constructor or a failed allocation.
            Handle_StepBasic_ApprovalRelationship* ret= (Handle_StepBasic_ApprovalRelationship*) NativeHandle;
            return ret;
        }

    } // OCStepBasic_ApprovalRelationship
}
