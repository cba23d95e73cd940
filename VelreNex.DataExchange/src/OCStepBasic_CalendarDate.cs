using System;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Builds on OCStepBasic_Date but copies a Handle_StepBasic_CalendarDate into NativeHandle
    /// itself, so it never goes through the Date constructors that copy handles.
    /// </summary>
    public  class OCStepBasic_CalendarDate : OCStepBasic_Date
    {
        #region Ctors: main ,copy,dummy

        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        public unsafe OCStepBasic_CalendarDate(void* handle) : base((OCDummy)null) 
        {
            // The base OCStepBasic_Date dummy constructor only sets NativeHandle to null, so
            // exactly one handle copy is made, here. If a later step throws, the finally disposes
            // the partial object.
            bool succeeded = false;
            try {
                // 8 bytes, matching the one long copied in below.
                Handle_StepBasic_CalendarDate* newHandle = (Handle_StepBasic_CalendarDate*)NativeInterop.OperatorNew(8ul);
                Handle_StepBasic_CalendarDate* sharedHandle;
                bool copied = false;
                try
                {
                    // When allocation returns null, the constructor finishes with NativeHandle
                    // null. Otherwise handle must not be null; its first 8 bytes are copied
                    // unchanged.
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        NativeInterop.BeginScope((Handle_Standard_Transient*)newHandle);
                        sharedHandle = newHandle;
                    } else sharedHandle = null;
                    // Reached only when the copy and BeginScope both return. Before that, the
                    // finally frees newHandle through DestroyHandle.
                    copied = true;
                }
                finally {
                    if (!copied)
                        NativeInterop.___CxxCallUnwindDelDtor(&NativeInterop.DestroyHandle, (void*)newHandle);
                }
                // This assignment replaces the null left by the base dummy constructor.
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
        public unsafe OCStepBasic_CalendarDate(void* handle, bool isOwner) : base((OCDummy)null) 
        {
            // Identical to the single-argument constructor except for the ownership flag.
            bool succeeded = false;
            try {
                Handle_StepBasic_CalendarDate* newHandle = (Handle_StepBasic_CalendarDate*)NativeInterop.OperatorNew(8ul);
                Handle_StepBasic_CalendarDate* sharedHandle;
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
                // The ownership flag is supplied by the caller; the copy above happens either way.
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
        public unsafe OCStepBasic_CalendarDate(OCDummy dummy) : base(dummy) 
        {
            // Forwards the dummy to OCStepBasic_Date, whose own dummy constructor also leaves
            // NativeHandle null.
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
        /// <returns>IntPtr(Handle_StepBasic_CalendarDate* )</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepBasic_CalendarDate* GetHandle()
        {
            // This method hides OCStepBasic_Date.GetHandle. Through a base-typed reference, the
            // same pointer comes back typed as Handle_StepBasic_Date*.
            Handle_StepBasic_CalendarDate* ret= (Handle_StepBasic_CalendarDate*) NativeHandle;
            return ret;
        }

    } // OCStepBasic_CalendarDate
}
