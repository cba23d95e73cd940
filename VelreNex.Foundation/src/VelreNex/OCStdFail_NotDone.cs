/*
 * Wraps a native Handle_StdFail_NotDone pointer beneath OCStandard_Failure. The handle
 * constructors request a new 8-byte block, copy the 8 bytes at the given pointer into it, hand it
 * to Module1.BeginScope and keep it in NativeHandle. The OCDummy constructor leaves NativeHandle
 * null. GetHandle returns the field as a typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public unsafe class OCStdFail_NotDone : OCStandard_Failure
    {
        public OCStdFail_NotDone(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // One long fills the 8-byte block exactly. handle must point to at least 8
                // readable bytes for the copy below.
                Handle_StdFail_NotDone* copy = (Handle_StdFail_NotDone*)Module1.OperatorNew(8ul);
                // copied turns true only after BeginScope completes. If BeginScope throws, the
                // finally passes the unfinished block to OperatorDelete.
                bool copied = false;
                try
                {
                    // When OperatorNew returns null, nothing is copied and NativeHandle is stored
                    // as null.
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
        public OCStdFail_NotDone(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_StdFail_NotDone* copy = (Handle_StdFail_NotDone*)Module1.OperatorNew(8ul);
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
                // A failure anywhere runs the base Dispose(true) first, then throw; rethrows it
                // with the original stack trace.
                base.Dispose(true);
                throw;
            }
        }
        public OCStdFail_NotDone(OCDummy dummy)
            : base(dummy)
        {
            try
            {
			    NativeHandle = (Handle_StdFail_NotDone*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_StdFail_NotDone* GetHandle()
        {
            Handle_StdFail_NotDone* result = (Handle_StdFail_NotDone*)NativeHandle;
            return result;
        }
    }
}
