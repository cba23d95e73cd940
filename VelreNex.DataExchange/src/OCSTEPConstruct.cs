/*
 * Holds a native STEPConstruct pointer for managed callers, returns it typed through GetHandle and
 * releases it through Dispose. Both Dispose branches and the two private helpers all end in
 * __OCCleanUp__.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public partial class OCSTEPConstruct : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public  unsafe void* NativeHandle;
        /// <summary>
        /// True when this wrapper was handed ownership of the pointer; the OCDummy constructor
        /// never sets it, so there it stays at the default false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCSTEPConstruct(void * handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCSTEPConstruct(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Builds an empty wrapper: the OCDummy argument is ignored and NativeHandle is null, so
        /// GetHandle returns null.
        /// </summary>
        public unsafe OCSTEPConstruct(OCDummy dummy)
        {
            this.NativeHandle = (void*)0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPConstruct* GetHandle()
        {
            return (STEPConstruct*)this.NativeHandle;
        }




        void __OCSTEPConstruct_private__()
        {
            this.__OCCleanUp__();
        }

        void __OCSTEPConstruct_private1__()
        {
            this.__OCCleanUp__();
        }


        /// <summary>
        /// The disposing flag makes no difference here, because both branches make the same cleanup
        /// call.
        /// </summary>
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

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
