using System;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public  partial class OCRWStepBasic_RWApprovalPersonOrganization : IDisposable
    {
        /// <summary>
        /// Wraps a native RWStepBasic_RWApprovalPersonOrganization through a raw pointer. The
        /// pointer is stored exactly as passed in. No copy is made and no reference is taken.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        #region Ctors: main ,copy,dummy
        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        public unsafe OCRWStepBasic_RWApprovalPersonOrganization(void* handle)
        {
            // The caller's pointer is kept unchanged, and this overload always marks the wrapper
            // as the owner.
            NativeHandle =  handle;
            _isOwner = true;
        }

        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        /// <param name = "isOwner">(bool) If the value is true, the object will destructs while being disposed.
        ///                             If the value is false, there is no need to destruct this object while being disposed </param>
        public unsafe OCRWStepBasic_RWApprovalPersonOrganization(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            // The pointer is stored as given; only the ownership flag comes from the caller.
            _isOwner = isOwner;
        }

        /// <summary>
        /// Constructs a dummy object with a <see cref="OCDummy"/> argument. It is used to overload the constructors.
        /// </summary>
        /// <param name="dummy">(OCDummy)The dummy argument.</param>
        public unsafe OCRWStepBasic_RWApprovalPersonOrganization(OCDummy dummy)
        {
            // Only the pointer is cleared here, so _isOwner keeps its default of false. GetHandle
            // returns null until NativeHandle is assigned.
            NativeHandle =  null;
        }
        #endregion Ctors: main ,copy,dummy

        /// <summary>
        /// Gets the native handle.
        /// </summary>        
        /// <returns>IntPtr(RWStepBasic_RWApprovalPersonOrganization* )</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepBasic_RWApprovalPersonOrganization* GetHandle()
        {
            // This is a plain reinterpret cast with no null check, so a wrapper built through the
            // dummy constructor yields null.
            RWStepBasic_RWApprovalPersonOrganization* ret= (RWStepBasic_RWApprovalPersonOrganization*) NativeHandle;
            return ret;
        }

        # region Methods from Destructor: Release unmanaged resource
        /// <summary>
        /// This is the single cleanup path, shared by both branches of Dispose.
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
            // Both branches call Body, so the native cleanup is the same whether disposal is
            // explicit or comes from the finalizer.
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
            // If Dispose(true) throws, SuppressFinalize is never reached and the object stays
            // registered for finalization.
            Dispose(true);
            //Using the GC.SuppressFinalize(), tells the system , it doesn't need to do finalization
            //It helps to saves the resources and benefits the performce
            GC.SuppressFinalize(this);
        }
    } // OCRWStepBasic_RWApprovalPersonOrganization

} // VelreNex
