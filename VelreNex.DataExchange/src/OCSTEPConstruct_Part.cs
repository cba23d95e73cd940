/*
 * Holds a native STEPConstruct_Part pointer with an ownership flag. Constructors fill both fields,
 * GetHandle returns the pointer typed, and every shown cleanup route, whether public Dispose,
 * Dispose(bool) or the private helpers, calls __OCCleanUp__.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public partial class OCSTEPConstruct_Part : IDisposable
    {
        /// <summary>
        /// Stored as given; the constructors do not check for null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public  unsafe void* NativeHandle;
        /// <summary>
        /// Defaults to false, which is what the OCDummy constructor leaves.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCSTEPConstruct_Part(void * handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        /// <summary>
        /// Pass false to wrap a pointer without recording ownership.
        /// </summary>
        public unsafe OCSTEPConstruct_Part(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// The argument is unused; the wrapper holds null.
        /// </summary>
        public unsafe OCSTEPConstruct_Part(OCDummy dummy)
        {
            this.NativeHandle = (void*)0;
        }

        /// <summary>
        /// Valid only while NativeHandle really addresses a STEPConstruct_Part.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPConstruct_Part* GetHandle()
        {
            return (STEPConstruct_Part*)this.NativeHandle;
        }




        void __OCSTEPConstruct_Part_private__()
        {
            this.__OCCleanUp__();
        }

        void __OCSTEPConstruct_Part_private1__()
        {
            this.__OCCleanUp__();
        }


        /// <summary>
        /// Same cleanup call for both values of disposing.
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
