/*
 * Keeps an untyped pointer to a native STEPConstruct_Assembly and a flag saying whether this
 * object owns it. GetHandle exposes the pointer typed, and public Dispose, Dispose(bool) and both
 * private helpers all end in __OCCleanUp__.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public partial class OCSTEPConstruct_Assembly : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public  unsafe void* NativeHandle;
        /// <summary>
        /// Set to true by the single-pointer constructor and to the caller's choice by the
        /// two-argument one.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCSTEPConstruct_Assembly(void * handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCSTEPConstruct_Assembly(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Ignores its argument and leaves a null pointer, with ownership left false.
        /// </summary>
        public unsafe OCSTEPConstruct_Assembly(OCDummy dummy)
        {
            this.NativeHandle = (void*)0;
        }

        /// <summary>
        /// Unchecked cast; the result is valid only while NativeHandle really addresses a
        /// STEPConstruct_Assembly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPConstruct_Assembly* GetHandle()
        {
            return (STEPConstruct_Assembly*)this.NativeHandle;
        }




        void __OCSTEPConstruct_Assembly_private__()
        {
            this.__OCCleanUp__();
        }

        void __OCSTEPConstruct_Assembly_private1__()
        {
            this.__OCCleanUp__();
        }


        /// <summary>
        /// Both values of disposing lead to the same call.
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
