using System;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public  partial class OCRWStepBasic_RWApprovalRelationship : IDisposable
    {
        /// <summary>
        /// Wraps a native RWStepBasic_RWApprovalRelationship through a raw pointer. The
        /// constructors keep the given pointer without copying it or taking a reference.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        #region Ctors: main ,copy,dummy
        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        public unsafe OCRWStepBasic_RWApprovalRelationship(void* handle)
        {
            // The pointer is stored as is, and this overload always sets ownership to true.
            NativeHandle =  handle;
            _isOwner = true;
        }

        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        /// <param name = "isOwner">(bool) If the value is true, the object will destructs while being disposed.
        ///                             If the value is false, there is no need to destruct this object while being disposed </param>
        public unsafe OCRWStepBasic_RWApprovalRelationship(void* handle, bool isOwner)
        {
            // The pointer is stored unchanged; whether the wrapper owns it is the caller's choice.
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Constructs a dummy object with a <see cref="OCDummy"/> argument. It is used to overload the constructors.
        /// </summary>
        /// <param name="dummy">(OCDummy)The dummy argument.</param>
        public unsafe OCRWStepBasic_RWApprovalRelationship(OCDummy dummy)
        {
            // _isOwner is not assigned here, so it stays false. GetHandle then returns null.
            NativeHandle =  null;
        }
        #endregion Ctors: main ,copy,dummy

        /// <summary>
        /// Gets the native handle.
        /// </summary>        
        /// <returns>IntPtr(RWStepBasic_RWApprovalRelationship* )</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepBasic_RWApprovalRelationship* GetHandle()
        {
            // Cast only, with no validation; the result is exactly the pointer stored by the
            // constructor.
            RWStepBasic_RWApprovalRelationship* ret= (RWStepBasic_RWApprovalRelationship*) NativeHandle;
            return ret;
        }

        # region Methods from Destructor: Release unmanaged resource
        /// <summary>
        /// Both disposal branches route through this method, so cleanup lives in one place.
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
            // The explicit and finalizer paths both run Body; no step depends on the disposing
            // flag.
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
            // Cleanup runs before finalization is suppressed. If cleanup throws, the finalizer
            // remains scheduled.
            Dispose(true);
            //Using the GC.SuppressFinalize(), tells the system , it doesn't need to do finalization
            //It helps to saves the resources and benefits the performce
            GC.SuppressFinalize(this);
        }
    } // OCRWStepBasic_RWApprovalRelationship

} // VelreNex
