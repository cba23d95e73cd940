using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Managed wrapper around its own heap copy of a native Handle_StepBasic_CertificationType. The
    /// caller's pointer is only read, never stored.
    /// </summary>
    public  class OCStepBasic_CertificationType : OCMMgt_TShared
    {
        #region Ctors: main ,copy,dummy
        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        public unsafe OCStepBasic_CertificationType(void* handle) : base((OCDummy)null) 
        {
            // The base is built through its dummy constructor, and this body supplies the handle.
            // When succeeded is still false at the finally, base.Dispose(true) releases the partly
            // built object.
            bool succeeded = false;
            try {
                // 8 bytes, matching the single long written into the handle.
                Handle_StepBasic_CertificationType* newHandle = (Handle_StepBasic_CertificationType*)NativeInterop.OperatorNew(8ul);
                Handle_StepBasic_CertificationType* sharedHandle;
                bool copied = false;
                try
                {
                    // If allocation gives null, no copy happens and NativeHandle ends up null
                    // without an exception. Otherwise handle must point to at least 8 readable
                    // bytes, which are copied unchanged.
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        NativeInterop.BeginScope((Handle_Standard_Transient*)newHandle);
                        sharedHandle = newHandle;
                    } else sharedHandle = null;
                    // Reached once both the copy and BeginScope succeed. Any earlier throw makes
                    // the finally free newHandle using DestroyHandle.
                    copied = true;
                }
                finally {
                    if (!copied)
                        NativeInterop.___CxxCallUnwindDelDtor(&NativeInterop.DestroyHandle, (void*)newHandle);
                }
                // Only the copy is kept; the original handle remains the caller's.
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
        public unsafe OCStepBasic_CertificationType(void* handle, bool isOwner) : base((OCDummy)null) 
        {
            // Runs the same copying steps as the single-argument overload; only the ownership flag
            // differs.
            bool succeeded = false;
            try {
                Handle_StepBasic_CertificationType* newHandle = (Handle_StepBasic_CertificationType*)NativeInterop.OperatorNew(8ul);
                Handle_StepBasic_CertificationType* sharedHandle;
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
                // The caller chooses ownership; the handle copy is made in either case.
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
        public unsafe OCStepBasic_CertificationType(OCDummy dummy) : base(dummy) 
        {
            // The guard surrounds only the null assignment, matching the shape of the other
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
        /// <returns>IntPtr(Handle_StepBasic_CertificationType* )</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_CertificationType* GetHandle()
        {
            // Returns the wrapper's copy rather than the original pointer. It is null after the
            // dummy constructor or a failed allocation.
            Handle_StepBasic_CertificationType* ret= (Handle_StepBasic_CertificationType*) NativeHandle;
            return ret;
        }
    } // OCStepBasic_CertificationType
}
