using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCIGESAppli : IDisposable
    {
        #region Destructor & IDisposable Support
        /// <summary>
        /// Raw pointer to the native object; any code that frees it must check _isOwner.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCIGESAppli.NativeHandle; the built copy is in VelreNex.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCIGESAppli._isOwner; the built copy is in VelreNex.cs
        protected bool _isOwner;
#endif
        /// <summary>
        /// Takes ownership of the native object by default.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCIGESAppli..ctor; the built copy is in VelreNex.cs
        public unsafe OCIGESAppli(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif
#if VELRENEX_REPEAT // repeat of OCIGESAppli..ctor; the built copy is in VelreNex.cs
        public unsafe OCIGESAppli(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
        #endregion
    }

}
