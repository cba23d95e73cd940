/*
 * Wraps a native Handle_StdFail_UndefinedValue pointer beneath OCStandard_DomainError. Each handle
 * constructor requests an 8-byte block, copies the 8-byte value found at the given pointer into
 * it, passes it to Module1.BeginScope and keeps it in NativeHandle. Built from OCDummy,
 * NativeHandle is null. GetHandle returns the field as a typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public unsafe class OCStdFail_UndefinedValue : OCStandard_DomainError
    {
        public OCStdFail_UndefinedValue(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // 8 bytes matches the single long copied from handle, so handle must point to at
                // least 8 readable bytes.
                Handle_StdFail_UndefinedValue* copy = (Handle_StdFail_UndefinedValue*)Module1.OperatorNew(8ul);
                // copied is set only after BeginScope has returned. If BeginScope throws, the
                // finally passes the unfinished block to OperatorDelete.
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
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        public OCStdFail_UndefinedValue(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_StdFail_UndefinedValue* copy = (Handle_StdFail_UndefinedValue*)Module1.OperatorNew(8ul);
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
                // The stored pointer is the new block, and ownership follows the caller's isOwner.
                _isOwner = isOwner;
            }
            catch
            {
                // Any exception runs the base Dispose(true) on the incomplete object, then throw;
                // rethrows it with the original stack trace.
                base.Dispose(true);
                throw;
            }
        }
        public OCStdFail_UndefinedValue(OCDummy dummy)
            : base(dummy)
        {
            try
            {
			    NativeHandle = (Handle_StdFail_UndefinedValue*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_StdFail_UndefinedValue* GetHandle()
        {
            Handle_StdFail_UndefinedValue* result = (Handle_StdFail_UndefinedValue*)NativeHandle;
            return result;
        }
    }
}
