using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCInterface_EntityIterator : IDisposable
    {
        #region Destructor & IDisposable Support
        /// <summary>
        /// Raw pointer to the native object; any code that frees it must check _isOwner.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        /// <summary>
        /// Takes ownership of the native object by default.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCInterface_EntityIterator..ctor; the built copy is in OCInterface_EntityIterator.2.cs
        public unsafe OCInterface_EntityIterator(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_EntityIterator..ctor; the built copy is in OCInterface_EntityIterator.2.cs
        public unsafe OCInterface_EntityIterator(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
        #endregion
    }

}
