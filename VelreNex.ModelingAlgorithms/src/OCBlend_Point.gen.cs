/*
 * Holds a raw pointer to a native Blend_Point in a disposable managed class. The constructors set
 * the pointer and an ownership flag, and GetHandle casts the pointer back. Dispose calls
 * __OCCleanUp__, which is declared elsewhere in this partial class.
 */
namespace VelreNex
{
    #region using
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    #endregion

    public partial class OCBlend_Point : System.IDisposable
    {
        #region Private fields
        /// <summary>
        /// Remains false when built from OCDummy; otherwise it is set to true or to the caller's
        /// value.
        /// </summary>
        protected bool _isOwner;
        #endregion

        #region Public properties
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        #endregion

        #region Constructors
        /// <summary>
        /// Keeps the given pointer without copying or checking it, and claims ownership.
        /// </summary>
        public unsafe OCBlend_Point(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Lets the caller mark the pointer as borrowed by passing false.
        /// </summary>
        public unsafe OCBlend_Point(void* handle, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Attaches nothing; GetHandle returns null afterwards.
        /// </summary>
        public unsafe OCBlend_Point(OCDummy dummy)
        {
            NativeHandle = null;
        }
        #endregion

        #region Methods

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::Blend_Point* GetHandle()
        {
            var ptrTorReturn = (global::Blend_Point*) NativeHandle;
            return ptrTorReturn;
        }

        #endregion

        #region Destructors
        /// <summary>
        /// The same cleanup runs whether disposing is true or false.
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
            // After cleanup through Dispose(true), the runtime is told not to finalize this
            // object.
            System.GC.SuppressFinalize(this);
            return;
        }
        #endregion
    }
}
