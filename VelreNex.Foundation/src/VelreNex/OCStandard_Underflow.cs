/*
 * Wraps a native Handle_Standard_Underflow pointer beneath OCStandard_NumericError. Each handle
 * constructor copies the 8-byte value at the given pointer into its own 8-byte block from
 * Module1.OperatorNew, passes that block to Module1.BeginScope and keeps it in NativeHandle. Built
 * from OCDummy, NativeHandle is null instead. GetHandle returns the field as a typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public unsafe class OCStandard_Underflow : OCStandard_NumericError
    {
        public OCStandard_Underflow(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // The block is sized for exactly one long, the 8 bytes read from handle. handle
                // must therefore reference at least 8 readable bytes.
                Handle_Standard_Underflow* copy = (Handle_Standard_Underflow*)Module1.OperatorNew(8ul);
                // copied is set after BeginScope. If BeginScope throws, the finally gives the
                // block to OperatorDelete, so it is never kept.
                bool copied = false;
                try
                {
                    // A null result from OperatorNew skips the copy, and NativeHandle is left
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
                // Any exception triggers the base Dispose(true) on the incomplete object, then
                // throw; rethrows it with its stack trace intact.
                base.Dispose(true);
                throw;
            }
        }
        public OCStandard_Underflow(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_Standard_Underflow* copy = (Handle_Standard_Underflow*)Module1.OperatorNew(8ul);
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
                // Only the pointer's value is copied. The caller's isOwner is stored as given.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        public OCStandard_Underflow(OCDummy dummy)
            : base(dummy)
        {
            try
            {
			    NativeHandle = (Handle_Standard_Underflow*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_Standard_Underflow* GetHandle()
        {
            Handle_Standard_Underflow* result = (Handle_Standard_Underflow*)NativeHandle;
            return result;
        }
    }
}
