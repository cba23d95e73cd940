/*
 * Wraps a native Handle_Storage_CallBack pointer beneath OCMMgt_TShared. Both handle constructors
 * take a fresh 8-byte block from Module1.OperatorNew, copy the 8 bytes at the caller's pointer
 * into it, pass it to Module1.BeginScope and store it in NativeHandle. The OCDummy constructor
 * stores null. GetHandle returns the field as a typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public unsafe class OCStorage_CallBack : OCMMgt_TShared
    {
        public OCStorage_CallBack(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // The 8-byte block holds exactly one long, the value read from handle. handle must
                // point to at least 8 readable bytes.
                Handle_Storage_CallBack* copy = (Handle_Storage_CallBack*)Module1.OperatorNew(8ul);
                // copied turns true only after BeginScope returns. If BeginScope throws, the
                // finally passes the block to OperatorDelete instead of storing it.
                bool copied = false;
                try
                {
                    // A null block from OperatorNew skips the copy, and NativeHandle is stored as
                    // null.
                    if (copy != null)
                    {
                        *(long*)copy = *(long*)handle;
                        Module1.BeginScope((Handle_Standard_Transient*)copy);
                    }
                    copied = true;
                }
                finally
                {
                    if (!copied)
                        Module1.OperatorDelete(copy);
                }
                NativeHandle = copy;
                _isOwner = true;
            }
            catch
            {
                // On any failure, the base Dispose(true) runs on the partial object, then throw;
                // rethrows the exception with its stack trace.
                base.Dispose(true);
                throw;
            }
        }
        public OCStorage_CallBack(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_Storage_CallBack* copy = (Handle_Storage_CallBack*)Module1.OperatorNew(8ul);
                bool copied = false;
                try
                {
                    if (copy != null)
                    {
                        *(long*)copy = *(long*)handle;
                        Module1.BeginScope((Handle_Standard_Transient*)copy);
                    }
                    copied = true;
                }
                finally
                {
                    if (!copied)
                        Module1.OperatorDelete(copy);
                }
                NativeHandle = copy;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        public OCStorage_CallBack(OCDummy dummy)
            : base(dummy)
        {
            try
            {
			    NativeHandle = (Handle_Storage_CallBack*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_Storage_CallBack* GetHandle()
        {
            // Returns NativeHandle as a typed pointer, which is null for an instance built from
            // OCDummy.
            Handle_Storage_CallBack* result = (Handle_Storage_CallBack*)NativeHandle;
            return result;
        }
    }
}
