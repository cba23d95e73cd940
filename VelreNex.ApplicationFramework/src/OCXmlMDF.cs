/*
 * Wraps a native XmlMDF pointer in a disposable managed object. The constructors store the pointer
 * and an ownership flag, GetHandle hands the pointer back typed, and each dispose path ends in
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
    public partial class OCXmlMDF : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// The handle-only constructor sets this to true, and the two-argument constructor takes it
        /// from the caller.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCXmlMDF(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCXmlMDF(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Builds an empty wrapper: NativeHandle is null and _isOwner keeps its default of false.
        /// </summary>
        public unsafe OCXmlMDF(OCDummy dummy)
        {
            NativeHandle = (XmlMDF*)0L;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe XmlMDF* GetHandle()
        {
            var _arg0 = (XmlMDF*)NativeHandle; return _arg0;
        }

        void __DisposeIf()
        {
            this.__OCCleanUp__();
        }

        void __Dispose_()
        {
            this.__OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both branches call __OCCleanUp__, so the flag does not change what runs.
            if (A_0)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        public void Dispose()
        {
            // GC.SuppressFinalize comes after Dispose(true), so the runtime skips finalization
            // only once cleanup has already run.
            Dispose(true); GC.SuppressFinalize(this);
        }
    }
}
