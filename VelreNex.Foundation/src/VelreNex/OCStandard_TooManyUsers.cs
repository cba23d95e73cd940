/*
 * Wraps a native Handle_Standard_TooManyUsers pointer beneath OCStandard_LicenseError. Each handle
 * constructor requests an 8-byte block, copies the 8-byte value found at the caller's pointer into
 * it, passes it to Module1.BeginScope and keeps it in NativeHandle. The OCDummy constructor keeps
 * null instead. GetHandle returns that field as a typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public unsafe class OCStandard_TooManyUsers : OCStandard_LicenseError
    {
        public OCStandard_TooManyUsers(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // One long is 8 bytes, so this block fits exactly the value copied from handle.
                // handle needs at least 8 readable bytes.
                Handle_Standard_TooManyUsers* copy = (Handle_Standard_TooManyUsers*)Module1.OperatorNew(8ul);
                bool copied = false;
                // copied is set only after BeginScope returns. If BeginScope throws, the finally
                // hands the block to OperatorDelete and it is never stored.
                try
                {
                    // If OperatorNew yields null, the copy and BeginScope are skipped and
                    // NativeHandle ends up null.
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
                // Without an isOwner argument, the instance is marked as owner.
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        public OCStandard_TooManyUsers(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_Standard_TooManyUsers* copy = (Handle_Standard_TooManyUsers*)Module1.OperatorNew(8ul);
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
                // On failure, the base Dispose(true) cleans up the half-built object before throw;
                // rethrows the same exception.
                base.Dispose(true);
                throw;
            }
        }
        public OCStandard_TooManyUsers(OCDummy dummy)
            : base(dummy)
        {
            try
            {
			    NativeHandle = (Handle_Standard_TooManyUsers*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_Standard_TooManyUsers* GetHandle()
        {
            Handle_Standard_TooManyUsers* result = (Handle_Standard_TooManyUsers*)NativeHandle;
            return result;
        }
    }
}
