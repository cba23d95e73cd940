/*
 * Lets managed code hold a native STEPConstruct_ContextTool pointer. Constructors record the
 * pointer and whether it is owned, GetHandle returns it typed, and cleanup calls __OCCleanUp__
 * whichever Dispose entry point is used.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public partial class OCSTEPConstruct_ContextTool : IDisposable
    {
        /// <summary>
        /// Public raw address; it is null after the OCDummy constructor, or when a null pointer was
        /// passed in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public  unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Assumes ownership: _isOwner becomes true for any pointer, null included.
        /// </summary>
        public unsafe OCSTEPConstruct_ContextTool(void * handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCSTEPConstruct_ContextTool(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCSTEPConstruct_ContextTool(OCDummy dummy)
        {
            this.NativeHandle = (void*)0;
        }

        /// <summary>
        /// No validation: the cast is meaningful only while NativeHandle really points at a
        /// STEPConstruct_ContextTool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPConstruct_ContextTool* GetHandle()
        {
            return (STEPConstruct_ContextTool*)this.NativeHandle;
        }




        void __OCSTEPConstruct_ContextTool_private__()
        {
            this.__OCCleanUp__();
        }

        void __OCSTEPConstruct_ContextTool_private1__()
        {
            this.__OCCleanUp__();
        }


        /// <summary>
        /// The disposing argument does not select different work here.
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
