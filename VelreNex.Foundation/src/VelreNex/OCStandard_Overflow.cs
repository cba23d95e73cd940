/*
 * Wraps a native Handle_Standard_Overflow pointer beneath OCStandard_NumericError. Each handle
 * constructor gets a fresh 8-byte block from Module1.OperatorNew, copies the 8 bytes at the given
 * pointer into it, passes it to Module1.BeginScope and keeps it in NativeHandle. The OCDummy
 * constructor stores null instead. GetHandle returns the stored pointer as a typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public unsafe class OCStandard_Overflow : OCStandard_NumericError
    {
        public OCStandard_Overflow(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // The 8 requested bytes match the one long copied below, so the block holds
                // exactly one 64-bit value. handle must point to at least 8 readable bytes.
                Handle_Standard_Overflow* copy = (Handle_Standard_Overflow*)Module1.OperatorNew(8ul);
                // copied becomes true only after BeginScope returns. If BeginScope throws, the
                // finally passes the unfinished block to OperatorDelete rather than storing it.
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
                // Any exception first runs the base Dispose(true) on the partly built object, then
                // throw; rethrows it with its original stack trace.
                base.Dispose(true);
                throw;
            }
        }
        public OCStandard_Overflow(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_Standard_Overflow* copy = (Handle_Standard_Overflow*)Module1.OperatorNew(8ul);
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
        public OCStandard_Overflow(OCDummy dummy)
            : base(dummy)
        {
            try
            {
			    NativeHandle = (Handle_Standard_Overflow*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_Standard_Overflow* GetHandle()
        {
            Handle_Standard_Overflow* result = (Handle_Standard_Overflow*)NativeHandle;
            return result;
        }
    }
}
