using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCInterface_ShareTool : IDisposable
    {
        #region Destructor & IDisposable Support
        /// <summary>
        /// Raw pointer to the native object; any code that frees it must check _isOwner.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCInterface_ShareTool.NativeHandle; the built copy is in OCInterface_ShareTool.2.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_ShareTool._isOwner; the built copy is in OCInterface_ShareTool.2.cs
        protected bool _isOwner;
#endif
        /// <summary>
        /// Takes ownership of the native object by default.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCInterface_ShareTool..ctor; the built copy is in OCInterface_ShareTool.2.cs
        public unsafe OCInterface_ShareTool(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif
        public unsafe OCInterface_ShareTool(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        #endregion
    }

}
