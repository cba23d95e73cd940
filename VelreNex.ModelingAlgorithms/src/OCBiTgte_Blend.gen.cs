/*
 * Wraps a raw pointer to a native BiTgte_Blend object in a disposable managed class. The
 * constructors store the pointer and an ownership flag, and GetHandle hands the pointer back
 * typed. Both Dispose overloads call __OCCleanUp__, which is declared elsewhere in this partial
 * class.
 */
namespace VelreNex
{
    #region using

    #endregion

    public partial class OCBiTgte_Blend : System.IDisposable
    {
        #region Private fields
        /// <summary>
        /// Set to true by the one-argument constructor and to the caller's value by the
        /// two-argument one. It stays at its default of false when the OCDummy constructor is used.
        /// </summary>
        protected bool _isOwner;
        #endregion

        #region Public properties
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        #endregion

        #region Constructors
        public unsafe OCBiTgte_Blend(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBiTgte_Blend(void* handle, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// The argument is ignored and NativeHandle is null, so GetHandle returns null until a
        /// pointer is assigned.
        /// </summary>
        public unsafe OCBiTgte_Blend(OCDummy dummy)
        {
            NativeHandle = null;
        }
        #endregion

        #region Methods

        /// <summary>
        /// This is a plain cast of NativeHandle, with no null or type check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::BiTgte_Blend* GetHandle()
        {
            var ptrTorReturn = (global::BiTgte_Blend*) NativeHandle;
            return ptrTorReturn;
        }

        #endregion

        #region Destructors
        /// <summary>
        /// Both branches run the same cleanup, so disposing explicitly and calling with disposing
        /// false behave alike.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]System.Boolean disposing)
        {
            if (disposing)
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
            
            Dispose(true);
            // Cleanup has already run through Dispose(true), so the runtime is told not to
            // finalize this object.
            System.GC.SuppressFinalize(this);
            return;
        }
        #endregion
    }
}
