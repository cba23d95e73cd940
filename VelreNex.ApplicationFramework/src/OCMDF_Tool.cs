namespace VelreNex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;

    public partial class OCMDF_Tool : IDisposable
    {
        /// <summary>
        /// A pointer to the native C++ object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        public unsafe void* NativeHandle;

        protected bool _isOwner = false;

        public unsafe OCMDF_Tool(OCMDF_Tool parameter_0)
        {

            MDF_Tool* _this;
            MDF_Tool* _ret;

            MDF_Tool* _var_parameter_0 = (MDF_Tool*)parameter_0.NativeHandle;
            // The new wrapper gets its own native allocation rather than sharing the source
            // wrapper's pointer.
            _ret = (MDF_Tool*)global::Module1.AllocateNative((ulong)(1));
            // A zero result leaves NativeHandle null while _isOwner is still set to true, so
            // GetHandle can return null.
            if ((IntPtr)_ret != IntPtr.Zero) {
                _this = _ret;
            } else {
                _this = null;
            }

            this.NativeHandle = _this;
            this._isOwner = true;
        }


        /// <summary>
        /// Creates a .NET wrapping over a native MDF_Tool instance.
        /// The wrapping is owning, therefore the native object will be deleted by the wrapper's destructor.
        /// </summary>
        /// <param name="handle">Pointer to a native MDF_Tool object.</param>
        /// <returns>A .NET object referencing a native MDF_Tool object.</returns>
        public unsafe OCMDF_Tool(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Creates a .NET wrapping over a native MDF_Tool instance.
        /// </summary>
        /// <param name="handle">Pointer to a native MDF_Tool object.</param>
        /// <param name="isOwner">Indicates whether the wrapped MDF_Tool should be removed when the wrapper is destroyed.</param>
        /// <returns>A .NET object referencing a native MDF_Tool object.</returns>
        public unsafe OCMDF_Tool(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Constructor that allows Derived classes to "Not call" native object creation(the alloc template)
        /// </summary>
        public unsafe OCMDF_Tool (OCDummy dummy)
        {
            // _isOwner keeps its false initializer, so a derived class that skips allocation owns
            // nothing unless it sets NativeHandle and _isOwner itself.
            NativeHandle = null;
        }


        /// <summary>
        /// Returns a native handle of the native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe MDF_Tool* GetHandle()
        {
            // There is no null check, so callers get null after a failed allocation or after the
            // dummy constructor.
            MDF_Tool* _ret = (MDF_Tool*)NativeHandle;
            return _ret;
        }

        /// <summary>
        /// Cleans up unmanaged resources
        /// </summary>
        ~OCMDF_Tool()
        {
            this.__OCO_CleanUp__();
        }

        /// <summary>
        /// Cleans up unmanaged resources
        /// </summary>
        private void __OCO_CleanUp__()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Cleans up unmanaged resources
        /// </summary>
        private void __OCGC_Destroy__()
        {
            __OCCleanUp__();
        }
#region IDisposable implementation


        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the <see cref="OCMDF_Tool" /> is
        /// reclaimed by garbage collection.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both branches end in __OCCleanUp__; the false branch goes through the finalizer's
            // path, so disposing and finalizing release the object the same way.
            if (A_0)
            {

                __OCCleanUp__();
            }
            else
            {
                this.__OCO_CleanUp__();
            }

        }


        public void Dispose()
        {
            Dispose(true);
            // Keeps the finalizer from running cleanup a second time after an explicit Dispose.
            GC.SuppressFinalize(this);
        }


#endregion




    }
}
