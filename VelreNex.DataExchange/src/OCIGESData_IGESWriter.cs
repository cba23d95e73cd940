using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCIGESData_IGESWriter : IDisposable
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
#if VELRENEX_REPEAT // repeat of OCIGESData_IGESWriter..ctor; the built copy is in OCIGESData_IGESWriter.2.cs
        public unsafe OCIGESData_IGESWriter(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
#endif
        public unsafe OCIGESData_IGESWriter(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// Reads and writes the native field in place through the pointer that cydt returns. No
        /// copy is kept, so changes show up at once on the native writer, and the handle must still
        /// be valid.
        /// </summary>
        public unsafe int WriteMode
        {
            get
            {
                var ret = *global::Module1.cydt((global::IGESData_IGESWriter*)NativeHandle);
                return ret;
            }
            set
            {
                *global::Module1.cydt((global::IGESData_IGESWriter*)NativeHandle) = value;
            }
        }
        #endregion

    }

}
