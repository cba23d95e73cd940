/*
 * Keeps a native STEPConstruct_UnitContext pointer and whether this wrapper owns it. GetHandle
 * hands the pointer back typed, and both Dispose entry points and the private helpers call
 * __OCCleanUp__.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public partial class OCSTEPConstruct_UnitContext : IDisposable
    {
        /// <summary>
        /// Holds the caller's pointer without a null check, or null after the OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public  unsafe void* NativeHandle;
        /// <summary>
        /// Only the two pointer constructors assign this.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Records ownership as true for whatever pointer arrives.
        /// </summary>
        public unsafe OCSTEPConstruct_UnitContext(void * handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCSTEPConstruct_UnitContext(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// The dummy is ignored; the wrapper holds null and reports no ownership.
        /// </summary>
        public unsafe OCSTEPConstruct_UnitContext(OCDummy dummy)
        {
            this.NativeHandle = (void*)0;
        }

        /// <summary>
        /// No validation of NativeHandle before the cast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPConstruct_UnitContext* GetHandle()
        {
            return (STEPConstruct_UnitContext*)this.NativeHandle;
        }




        void __OCSTEPConstruct_UnitContext_private__()
        {
            this.__OCCleanUp__();
        }

        void __OCSTEPConstruct_UnitContext_private1__()
        {
            this.__OCCleanUp__();
        }


        /// <summary>
        /// disposing does not change the work done.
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
