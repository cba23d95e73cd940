using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCIGESAppli_Array1OfNode : IDisposable
    {
        #region Destructor & IDisposable Support
        /// <summary>
        /// Raw pointer to the native object; any code that frees it must check _isOwner.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCIGESAppli_Array1OfNode.NativeHandle; the built copy is in VelreNex.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCIGESAppli_Array1OfNode._isOwner; the built copy is in VelreNex.cs
        protected bool _isOwner;
#endif
        /// <summary>
        /// Takes ownership of the native object by default.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCIGESAppli_Array1OfNode..ctor; the built copy is in VelreNex.cs
        public unsafe OCIGESAppli_Array1OfNode(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif
#if VELRENEX_REPEAT // repeat of OCIGESAppli_Array1OfNode..ctor; the built copy is in VelreNex.cs
        public unsafe OCIGESAppli_Array1OfNode(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
        #endregion
    }

}
