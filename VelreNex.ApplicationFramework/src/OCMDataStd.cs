namespace VelreNex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;

    public partial class OCMDataStd : IDisposable
    {
        /// <summary>
        /// A pointer to the native C++ object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        public unsafe void* NativeHandle;

        protected bool _isOwner = false;

        public unsafe OCMDataStd(OCMDataStd parameter_0)
        {

            MDataStd* _this;
            MDataStd* _ret;

            MDataStd* _var_parameter_0 = (MDataStd*)parameter_0.NativeHandle;
            // The new wrapper gets its own native allocation rather than sharing the source
            // wrapper's pointer.
            _ret = (MDataStd*)global::Module1.AllocateNative((ulong)(1));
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
        /// Creates a .NET wrapping over a native MDataStd instance.
        /// The wrapping is owning, therefore the native object will be deleted by the wrapper's destructor.
        /// </summary>
        /// <param name="handle">Pointer to a native MDataStd object.</param>
        /// <returns>A .NET object referencing a native MDataStd object.</returns>
        public unsafe OCMDataStd(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Creates a .NET wrapping over a native MDataStd instance.
        /// </summary>
        /// <param name="handle">Pointer to a native MDataStd object.</param>
        /// <param name="isOwner">Indicates whether the wrapped MDataStd should be removed when the wrapper is destroyed.</param>
        /// <returns>A .NET object referencing a native MDataStd object.</returns>
        public unsafe OCMDataStd(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Constructor that allows Derived classes to "Not call" native object creation(the alloc template)
        /// </summary>
        public unsafe OCMDataStd (OCDummy dummy)
        {
            // _isOwner keeps its false initializer, so a derived class that skips allocation owns
            // nothing unless it sets both fields itself.
            NativeHandle = null;
        }

        /// <summary>
        /// This is static, so the conversion needs no MDataStd instance or native handle.
        /// </summary>
        public static int RealDimensionToInteger (OCTDataStd_RealEnum e)
        {
            int _ret;

            int _retVal;
            // The cast passes the numeric value through, so OCTDataStd_RealEnum members must keep
            // the same numbers as TDataStd_RealEnum or the wrong kind is converted.
            TDataStd_RealEnum _var_e = (TDataStd_RealEnum)e;
            _retVal = global::Module1.MDataStd_RealDimensionToInteger(_var_e);
            _ret = _retVal;

            return _ret;
        }

        public static OCTDataStd_RealEnum IntegerToRealDimension (int i)
        {
            OCTDataStd_RealEnum _ret;

            TDataStd_RealEnum _retVal;
            int _var_i = (int)i;
            _retVal = global::Module1.MDataStd_IntegerToRealDimension(_var_i);
            // An enum cast does not check membership, so a native value with no matching
            // OCTDataStd_RealEnum member comes back as an undefined value rather than throwing.
            _ret = (OCTDataStd_RealEnum)_retVal;

            return _ret;
        }


        /// <summary>
        /// Returns a native handle of the native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe MDataStd* GetHandle()
        {
            MDataStd* _ret = (MDataStd*)NativeHandle;
            return _ret;
        }

        /// <summary>
        /// Cleans up unmanaged resources
        /// </summary>
        ~OCMDataStd()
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
        /// Releases unmanaged resources and performs other cleanup operations before the <see cref="OCMDataStd" /> is
        /// reclaimed by garbage collection.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both branches end in __OCCleanUp__, so disposing and finalizing release the object
            // the same way.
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
