using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCIGESAppli_Array1OfFiniteElement : IDisposable
    {
        #region Destructor & IDisposable Support
        /// <summary>
        /// Raw pointer to the native object; any code that frees it must check _isOwner.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCIGESAppli_Array1OfFiniteElement.NativeHandle; the built copy is in VelreNex.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        protected bool _isOwner;
        /// <summary>
        /// Takes ownership of the native object by default.
        /// </summary>
        public unsafe OCIGESAppli_Array1OfFiniteElement(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#if VELRENEX_REPEAT // repeat of OCIGESAppli_Array1OfFiniteElement..ctor; the built copy is in VelreNex.cs
        public unsafe OCIGESAppli_Array1OfFiniteElement(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
#endif
        #endregion
    }

}
