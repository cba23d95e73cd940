using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCIFSelect_ContextWrite : IDisposable
    {
        #region Destructor & IDisposable Support
        /// <summary>
        /// Raw pointer to the native object; any code that frees it must check _isOwner.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCIFSelect_ContextWrite.NativeHandle; the built copy is in VelreNex.DataExchange.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCIFSelect_ContextWrite._isOwner; the built copy is in VelreNex.DataExchange.cs
        protected bool _isOwner;
#endif
        /// <summary>
        /// Takes ownership of the native object by default.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCIFSelect_ContextWrite..ctor; the built copy is in VelreNex.DataExchange.cs
        public unsafe OCIFSelect_ContextWrite(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif
#if VELRENEX_REPEAT // repeat of OCIFSelect_ContextWrite..ctor; the built copy is in VelreNex.DataExchange.cs
        public unsafe OCIFSelect_ContextWrite(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
        #endregion
    }

}
