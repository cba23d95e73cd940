using System;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public  partial class OCRWStepBasic_RWCalendarDate : IDisposable
    {
        /// <summary>
        /// Wraps a native RWStepBasic_RWCalendarDate by raw pointer. The pointer is stored
        /// directly, without a copy or a reference.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        #region Ctors: main ,copy,dummy
        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        public unsafe OCRWStepBasic_RWCalendarDate(void* handle)
        {
            // The given pointer is kept unchanged, and this overload always marks the wrapper as
            // owner.
            NativeHandle =  handle;
            _isOwner = true;
        }

        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        /// <param name = "isOwner">(bool) If the value is true, the object will destructs while being disposed.
        ///                             If the value is false, there is no need to destruct this object while being disposed </param>
        public unsafe OCRWStepBasic_RWCalendarDate(void* handle, bool isOwner)
        {
            // The pointer is stored unchanged; ownership comes from isOwner.
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Constructs a dummy object with a <see cref="OCDummy"/> argument. It is used to overload the constructors.
        /// </summary>
        /// <param name="dummy">(OCDummy)The dummy argument.</param>
        public unsafe OCRWStepBasic_RWCalendarDate(OCDummy dummy)
        {
            // Only the pointer is nulled, so _isOwner stays false by default.
            NativeHandle =  null;
        }
        #endregion Ctors: main ,copy,dummy

        /// <summary>
        /// Gets the native handle.
        /// </summary>        
        /// <returns>IntPtr(RWStepBasic_RWCalendarDate* )</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepBasic_RWCalendarDate* GetHandle()
        {
            // Unchecked cast of the stored pointer, which is null for a dummy-built wrapper.
            RWStepBasic_RWCalendarDate* ret= (RWStepBasic_RWCalendarDate*) NativeHandle;
            return ret;
        }

        # region Methods from Destructor: Release unmanaged resource
        /// <summary>
        /// Both Dispose branches call this method, so the native cleanup is kept in one place.
        /// </summary>
        void Body()
        {
            __OCCleanUp__();
            return;
        }
        
        /// <summary>
        /// It is a ordinary destructor.
        /// Disposes the current object resources when it is being disposed.
        /// </summary>
        /// <param name="disposing">(bool) 
        ///                 The value of this flag is true, when the method is explicitly 
        ///                 called in user's code. It means both the managed and unmanaged resources are 
        ///                 disposed by deterministic invocation of this destructor. 
        ///                 However,the value of this flag is false, when the method is implicitly 
        ///                 called by runtime environment due to being trapped in finalization queue. 
        ///                 It means just the unmanaged resources are cleaned up.</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( bool disposing )
        {
            // Both branches run Body, so explicit and finalizer disposal release the same native
            // state.
            if  (disposing)
            {
                Body();
            }
            else
            {
                Body();
            }
        }
        
        
        #endregion Methods from Destructor: Release unmanaged resource

        /// <summary>
        /// Releases all resources used by the current object.
        /// </summary>        
        public void Dispose()
        {
            // Cleanup comes first. If it throws, SuppressFinalize is skipped and finalization
            // remains pending.
            Dispose(true);
            //Using the GC.SuppressFinalize(), tells the system , it doesn't need to do finalization
            //It helps to saves the resources and benefits the performce
            GC.SuppressFinalize(this);
        }
    } // OCRWStepBasic_RWCalendarDate

} // VelreNex
