using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Managed wrapper around a heap-allocated copy of a native Handle_StepBasic_ApprovalStatus.
    /// The copy, not the caller's pointer, is what NativeHandle holds.
    /// </summary>
    public  class OCStepBasic_ApprovalStatus : OCMMgt_TShared
    {
        #region Ctors: main ,copy,dummy
        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        public unsafe OCStepBasic_ApprovalStatus(void* handle) : base((OCDummy)null) 
        {
            // The base is constructed as a dummy, and this body installs the handle. Any exception
            // leaves succeeded false, so the finally disposes the half-built object.
            bool succeeded = false;
            try {
                // Room for exactly one long, the 8 bytes copied below.
                Handle_StepBasic_ApprovalStatus* newHandle = (Handle_StepBasic_ApprovalStatus*)NativeInterop.OperatorNew(8ul);
                Handle_StepBasic_ApprovalStatus* sharedHandle;
                bool copied = false;
                try
                {
                    // If allocation yields null, the constructor finishes without error and
                    // NativeHandle is null. Otherwise handle is read as 8 bytes and copied
                    // unchanged, so it must not be null.
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        NativeInterop.BeginScope((Handle_Standard_Transient*)newHandle);
                        sharedHandle = newHandle;
                    } else sharedHandle = null;
                    // Marks both the copy and BeginScope as done. Until then, the finally releases
                    // newHandle with DestroyHandle.
                    copied = true;
                }
                finally {
                    if (!copied)
                        NativeInterop.___CxxCallUnwindDelDtor(&NativeInterop.DestroyHandle, (void*)newHandle);
                }
                // Only the wrapper's copy is stored; the caller's handle remains the caller's.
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
        public unsafe OCStepBasic_ApprovalStatus(void* handle, bool isOwner) : base((OCDummy)null) 
        {
            // Same copying sequence as the single-argument overload; only the ownership flag
            // differs.
            bool succeeded = false;
            try {
                Handle_StepBasic_ApprovalStatus* newHandle = (Handle_StepBasic_ApprovalStatus*)NativeInterop.OperatorNew(8ul);
                Handle_StepBasic_ApprovalStatus* sharedHandle;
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
                // The caller decides ownership, and the handle copy above happens in every case.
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
        public unsafe OCStepBasic_ApprovalStatus(OCDummy dummy) : base(dummy) 
        {
            // Holds just the null assignment, guarded the same way as the other constructors.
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
        /// <returns>IntPtr(Handle_StepBasic_ApprovalStatus* )</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_ApprovalStatus* GetHandle()
        {
            // Returns the wrapper's copy rather than the original pointer. It is null after the
            // dummy constructor or a null allocation.
            Handle_StepBasic_ApprovalStatus* ret= (Handle_StepBasic_ApprovalStatus*) NativeHandle;
            return ret;
        }
    } // OCStepBasic_ApprovalStatus
}
