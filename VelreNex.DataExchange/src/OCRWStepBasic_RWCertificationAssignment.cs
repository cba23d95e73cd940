using System;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public  partial class OCRWStepBasic_RWCertificationAssignment : IDisposable
    {
        /// <summary>
        /// Wraps a native RWStepBasic_RWCertificationAssignment by raw pointer. The constructors
        /// neither copy the object nor add a reference to it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        #region Ctors: main ,copy,dummy
        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        public unsafe OCRWStepBasic_RWCertificationAssignment(void* handle)
        {
            // The pointer is stored unchanged, and this overload always marks the wrapper as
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
        public unsafe OCRWStepBasic_RWCertificationAssignment(void* handle, bool isOwner)
        {
            // The caller's pointer is kept as is, and ownership follows isOwner.
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Constructs a dummy object with a <see cref="OCDummy"/> argument. It is used to overload the constructors.
        /// </summary>
        /// <param name="dummy">(OCDummy)The dummy argument.</param>
        public unsafe OCRWStepBasic_RWCertificationAssignment(OCDummy dummy)
        {
            // Only NativeHandle is set, to null, so _isOwner stays at its default of false.
            NativeHandle =  null;
        }
        #endregion Ctors: main ,copy,dummy

        /// <summary>
        /// Gets the native handle.
        /// </summary>        
        /// <returns>IntPtr(RWStepBasic_RWCertificationAssignment* )</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepBasic_RWCertificationAssignment* GetHandle()
        {
            // Returns the stored pointer through an unchecked cast, or null for a dummy-built
            // wrapper.
            RWStepBasic_RWCertificationAssignment* ret= (RWStepBasic_RWCertificationAssignment*) NativeHandle;
            return ret;
        }

        # region Methods from Destructor: Release unmanaged resource
        /// <summary>
        /// Shared cleanup for the explicit and finalizer paths of Dispose.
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
            // Both branches run Body, so cleanup does not depend on who triggered disposal.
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
            // Cleanup precedes SuppressFinalize. An exception from cleanup leaves the object
            // queued for finalization.
            Dispose(true);
            //Using the GC.SuppressFinalize(), tells the system , it doesn't need to do finalization
            //It helps to saves the resources and benefits the performce
            GC.SuppressFinalize(this);
        }
    } // OCRWStepBasic_RWCertificationAssignment

} // VelreNex
