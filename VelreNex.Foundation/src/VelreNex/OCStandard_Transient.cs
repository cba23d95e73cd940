using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    /// <summary>
    /// Root of the handle-based wrappers. NativeHandle points at an 8-byte handle block owned by
    /// this wrapper.
    /// </summary>
    public class OCStandard_Transient : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCStandard_Transient(void* handle)
        {
            bool flag = false;
            try
            {
                Handle_Standard_Transient* ptr1 = (Handle_Standard_Transient*) Module1.aerq(8ul);
                if (ptr1 != null)
                {
                    *(long*) ptr1 = *(long*) handle;
                    Module1.aero(ptr1);
                }
                NativeHandle = (void*) ptr1;
                _isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        public unsafe OCStandard_Transient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
         : this(handle)
        {
            _isOwner = isOwner;
        }

        public unsafe OCStandard_Transient(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Standard_Transient* GetHandle()
        {
            return (Handle_Standard_Transient*) NativeHandle;
        }

        /// <summary>
        /// Releases the handle block when this wrapper owns it: the reference is ended, the block
        /// freed and NativeHandle cleared.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.aerp((Handle_Standard_Transient*) NativeHandle);
                Module1.aerr(NativeHandle);
            }
            NativeHandle = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~OCStandard_Transient()
        {
            Dispose(false);
        }
    }
}
