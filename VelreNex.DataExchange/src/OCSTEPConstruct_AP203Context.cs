/*
 * Carries a native STEPConstruct_AP203Context pointer into managed code. Constructors store it
 * with an ownership flag, GetHandle casts it back, and Dispose in either form routes to
 * __OCCleanUp__.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public partial class OCSTEPConstruct_AP203Context : IDisposable
    {
        /// <summary>
        /// Stored exactly as passed, with no null check; only the OCDummy constructor forces it to
        /// null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public  unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCSTEPConstruct_AP203Context(void * handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        /// <summary>
        /// Pass isOwner false to wrap a pointer whose lifetime is managed elsewhere; the
        /// one-argument form always records ownership as true.
        /// </summary>
        public unsafe OCSTEPConstruct_AP203Context(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCSTEPConstruct_AP203Context(OCDummy dummy)
        {
            this.NativeHandle = (void*)0;
        }

        /// <summary>
        /// A plain reinterpretation of NativeHandle, so it returns null for a wrapper built through
        /// the OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPConstruct_AP203Context* GetHandle()
        {
            return (STEPConstruct_AP203Context*)this.NativeHandle;
        }




        void __OCSTEPConstruct_AP203Context_private__()
        {
            this.__OCCleanUp__();
        }

        void __OCSTEPConstruct_AP203Context_private1__()
        {
            this.__OCCleanUp__();
        }


        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        /// <summary>
        /// SuppressFinalize comes after cleanup, so if Dispose(true) throws, finalization is not
        /// suppressed.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
