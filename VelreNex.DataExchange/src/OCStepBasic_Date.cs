using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Managed wrapper around its own 8-byte heap copy of a native Handle_StepBasic_Date.
    /// OCStepBasic_CalendarDate derives from it.
    /// </summary>
    public  class OCStepBasic_Date : OCMMgt_TShared
    {
        #region Ctors: main ,copy,dummy
        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        public unsafe OCStepBasic_Date(void* handle) : base((OCDummy)null) 
        {
            // The base starts as a dummy, and the handle is set here. On any exception, succeeded
            // is still false and the finally calls base.Dispose(true).
            bool succeeded = false;
            try {
                // 8 bytes, enough for the single long copied below.
                Handle_StepBasic_Date* newHandle = (Handle_StepBasic_Date*)NativeInterop.OperatorNew(8ul);
                Handle_StepBasic_Date* sharedHandle;
                bool copied = false;
                try
                {
                    // A null allocation skips the copy and leaves NativeHandle null without
                    // throwing. Otherwise handle must reference at least 8 readable bytes, which
                    // are copied verbatim.
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        NativeInterop.BeginScope((Handle_Standard_Transient*)newHandle);
                        sharedHandle = newHandle;
                    } else sharedHandle = null;
                    // Set after both the copy and BeginScope complete. Earlier failures make the
                    // finally free newHandle via DestroyHandle.
                    copied = true;
                }
                finally {
                    if (!copied)
                        NativeInterop.___CxxCallUnwindDelDtor(&NativeInterop.DestroyHandle, (void*)newHandle);
                }
                // The wrapper keeps only the copy, never the caller's handle.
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
        public unsafe OCStepBasic_Date(void* handle, bool isOwner) : base((OCDummy)null) 
        {
            // The copying steps match the one-argument constructor; only the ownership flag
            // differs.
            bool succeeded = false;
            try {
                Handle_StepBasic_Date* newHandle = (Handle_StepBasic_Date*)NativeInterop.OperatorNew(8ul);
                Handle_StepBasic_Date* sharedHandle;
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
                // The ownership flag is taken from the caller, and the copy is made regardless.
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
        public unsafe OCStepBasic_Date(OCDummy dummy) : base(dummy) 
        {
            // Derived OCStepBasic_CalendarDate constructors also reach this path. They pass a null
            // OCDummy and then install their own handle, so no Handle_StepBasic_Date copy is made
            // for them.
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
        /// <returns>IntPtr(Handle_StepBasic_Date* )</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_Date* GetHandle()
        {
            // Returns the wrapper's copy, or null after the dummy constructor or a failed
            // allocation.
            Handle_StepBasic_Date* ret= (Handle_StepBasic_Date*) NativeHandle;
            return ret;
        }
    } // OCStepBasic_Date
}
