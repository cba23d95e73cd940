using System;
using System.ComponentModel;


namespace VelreNex
{
    /// <summary>
    /// Managed wrapper around a private 8-byte heap copy of a native
    /// Handle_StepBasic_Certification, never the caller's pointer.
    /// </summary>
    public  class OCStepBasic_Certification : OCMMgt_TShared
    {
        #region Ctors: main ,copy,dummy
        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        public unsafe OCStepBasic_Certification(void* handle) : base((OCDummy)null) 
        {
            // The base is constructed as a dummy so that the handle can be set here. Any exception
            // keeps succeeded false, and the finally releases the half-built object.
            bool succeeded = false;
            try {
                // Exactly 8 bytes, the size of the long copied below.
                Handle_StepBasic_Certification* newHandle = (Handle_StepBasic_Certification*)NativeInterop.OperatorNew(8ul);
                Handle_StepBasic_Certification* sharedHandle;
                bool copied = false;
                try
                {
                    // A null allocation leaves NativeHandle null with no exception raised.
                    // Otherwise the 8 bytes at handle are copied as they are, so handle must be
                    // readable.
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        NativeInterop.BeginScope((Handle_Standard_Transient*)newHandle);
                        sharedHandle = newHandle;
                    } else sharedHandle = null;
                    // Set only after both the copy and BeginScope return. If either throws, the
                    // finally frees newHandle via DestroyHandle.
                    copied = true;
                }
                finally {
                    if (!copied)
                        NativeInterop.___CxxCallUnwindDelDtor(&NativeInterop.DestroyHandle, (void*)newHandle);
                }
                // Stores the wrapper's own copy; the caller still holds its separate handle.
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
        public unsafe OCStepBasic_Certification(void* handle, bool isOwner) : base((OCDummy)null) 
        {
            // Follows the same copying steps as the one-argument constructor; only the ownership
            // flag differs.
            bool succeeded = false;
            try {
                Handle_StepBasic_Certification* newHandle = (Handle_StepBasic_Certification*)NativeInterop.OperatorNew(8ul);
                Handle_StepBasic_Certification* sharedHandle;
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
                // Ownership follows the caller's flag, while the copy is made unconditionally.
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
        public unsafe OCStepBasic_Certification(OCDummy dummy) : base(dummy) 
        {
            // Only the null assignment is guarded, in the same shape as the other constructors.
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
        /// <returns>IntPtr(Handle_StepBasic_Certification* )</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_Certification* GetHandle()
        {
            // Returns the wrapper's copy, not the constructor argument. It is null after the dummy
            // constructor or a failed allocation.
            Handle_StepBasic_Certification* ret= (Handle_StepBasic_Certification*) NativeHandle;
            return ret;
        }
    } // OCStepBasic_Certification
}
