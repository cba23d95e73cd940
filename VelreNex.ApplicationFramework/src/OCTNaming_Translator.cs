/*
 * Keeps a raw TNaming_Translator pointer in a disposable managed object: the constructors record
 * the pointer and an ownership flag, GetHandle returns it typed, and Dispose() runs __OCCleanUp__
 * through the virtual Dispose(bool).
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Diagnostics.Contracts;

namespace VelreNex
{
    public partial class OCTNaming_Translator : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// True from the one-argument constructor, chosen by the caller in the two-argument one,
        /// and left at the default false by the OCDummy constructor.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCTNaming_Translator(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCTNaming_Translator(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCTNaming_Translator(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TNaming_Translator* GetHandle()
        {
            // A plain cast with no check, so an instance built from OCDummy returns null here.
            var _ = (TNaming_Translator*)NativeHandle;
            return (_);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
