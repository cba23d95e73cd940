using System;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public  partial class OCRWStepBasic_RWCertification : IDisposable
    {
        /// <summary>
        /// Wraps a native RWStepBasic_RWCertification through a raw pointer. The pointer is stored
        /// as given, with no copy or reference count taken.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        #region Ctors: main ,copy,dummy
        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        public unsafe OCRWStepBasic_RWCertification(void* handle)
        {
            // The caller's pointer is kept as is, and this overload always sets ownership.
            NativeHandle =  handle;
            _isOwner = true;
        }

        /// <summary>
        /// To construct the object over the native handle. 
        /// </summary>
        /// <param name = "handle">(Standard_Address)The native pointer to unmanaged object.</param>        
        /// <param name = "isOwner">(bool) If the value is true, the object will destructs while being disposed.
        ///                             If the value is false, there is no need to destruct this object while being disposed </param>
        public unsafe OCRWStepBasic_RWCertification(void* handle, bool isOwner)
        {
            // The pointer is stored unchanged, and ownership follows the isOwner argument.
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Constructs a dummy object with a <see cref="OCDummy"/> argument. It is used to overload the constructors.
        /// </summary>
        /// <param name="dummy">(OCDummy)The dummy argument.</param>
        public unsafe OCRWStepBasic_RWCertification(OCDummy dummy)
        {
            // _isOwner is not assigned and keeps its default of false. NativeHandle is null.
            NativeHandle =  null;
        }
        #endregion Ctors: main ,copy,dummy

        /// <summary>
        /// Gets the native handle.
        /// </summary>        
        /// <returns>IntPtr(RWStepBasic_RWCertification* )</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepBasic_RWCertification* GetHandle()
        {
            // A plain cast with no null check, so a dummy-built wrapper returns null.
            RWStepBasic_RWCertification* ret= (RWStepBasic_RWCertification*) NativeHandle;
            return ret;
        }

        # region Methods from Destructor: Release unmanaged resource
        /// <summary>
        /// The single cleanup step, called from both branches of Dispose.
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
            // The disposing flag makes no difference to the work done; both branches call Body.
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
            // If Dispose(true) throws, SuppressFinalize is skipped and the finalizer will still
            // run.
            Dispose(true);
            //Using the GC.SuppressFinalize(), tells the system , it doesn't need to do finalization
            //It helps to saves the resources and benefits the performce
            GC.SuppressFinalize(this);
        }
    } // OCRWStepBasic_RWCertification

} // VelreNex
