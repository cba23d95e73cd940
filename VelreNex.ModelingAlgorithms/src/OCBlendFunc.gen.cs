/*
 * Keeps a raw pointer to a native BlendFunc object in a disposable managed wrapper. The
 * constructors record the pointer and whether this wrapper owns it. GetHandle returns it typed,
 * and disposal calls __OCCleanUp__, declared elsewhere in this partial class.
 */
namespace VelreNex
{
    #region using

    #endregion

    public partial class OCBlendFunc : System.IDisposable
    {
        #region Private fields
        /// <summary>
        /// Defaults to false, which is what the OCDummy constructor leaves it as.
        /// </summary>
        protected bool _isOwner;
        #endregion

        #region Public properties
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the pointer unchanged and claims ownership of it.
        /// </summary>
        public unsafe OCBlendFunc(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBlendFunc(void* handle, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// The argument is not used; NativeHandle is null, so GetHandle returns null.
        /// </summary>
        public unsafe OCBlendFunc(OCDummy dummy)
        {
            NativeHandle = null;
        }
        #endregion

        #region Methods

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::BlendFunc* GetHandle()
        {
            var ptrTorReturn = (global::BlendFunc*) NativeHandle;
            return ptrTorReturn;
        }

        #endregion

        #region Destructors
        /// <summary>
        /// Both paths call __OCCleanUp__, so the value of disposing makes no difference here.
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
            // Called after Dispose(true), so the garbage collector skips finalizing this object.
            System.GC.SuppressFinalize(this);
            return;
        }
        #endregion
    }
}
