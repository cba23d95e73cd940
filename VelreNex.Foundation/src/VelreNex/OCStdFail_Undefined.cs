/*
 * Wraps a native Handle_StdFail_Undefined pointer beneath OCStandard_Failure. Each handle
 * constructor copies the 8-byte value at the caller's pointer into a fresh 8-byte block, passes
 * the block to Module1.BeginScope and stores it in NativeHandle. The OCDummy constructor stores
 * null. GetHandle returns the field as a typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public unsafe class OCStdFail_Undefined : OCStandard_Failure
    {
        public OCStdFail_Undefined(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // The 8 requested bytes hold exactly the one long read from handle. handle must
                // reference at least 8 readable bytes.
                Handle_StdFail_Undefined* copy = (Handle_StdFail_Undefined*)Module1.OperatorNew(8ul);
                // copied is set only once BeginScope has returned. If BeginScope throws, the
                // finally passes the block to OperatorDelete rather than storing it.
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
        public OCStdFail_Undefined(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_StdFail_Undefined* copy = (Handle_StdFail_Undefined*)Module1.OperatorNew(8ul);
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
                // The stored pointer is the new block, not the caller's handle. isOwner is
                // recorded as given.
                NativeHandle = copy;
                _isOwner = isOwner;
            }
            catch
            {
                // Any exception disposes the half-built instance via the base Dispose(true), and
                // throw; rethrows it unchanged.
                base.Dispose(true);
                throw;
            }
        }
        public OCStdFail_Undefined(OCDummy dummy)
            : base(dummy)
        {
            try
            {
			    // No block is requested here, so GetHandle returns null for an instance built this
			    // way.
			    NativeHandle = (Handle_StdFail_Undefined*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_StdFail_Undefined* GetHandle()
        {
            Handle_StdFail_Undefined* result = (Handle_StdFail_Undefined*)NativeHandle;
            return result;
        }
    }
}
