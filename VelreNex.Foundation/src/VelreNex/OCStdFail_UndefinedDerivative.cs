/*
 * Wraps a native Handle_StdFail_UndefinedDerivative pointer beneath OCStandard_DomainError. The
 * two handle constructors obtain an 8-byte block from Module1.OperatorNew, copy the caller's
 * 8-byte handle value into it, pass it to Module1.BeginScope and store it in NativeHandle. The
 * OCDummy constructor stores null instead. GetHandle returns that field as a typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public unsafe class OCStdFail_UndefinedDerivative : OCStandard_DomainError
    {
        public OCStdFail_UndefinedDerivative(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // The size 8 equals one long, the exact amount copied from handle. handle must
                // point to at least 8 readable bytes.
                Handle_StdFail_UndefinedDerivative* copy = (Handle_StdFail_UndefinedDerivative*)Module1.OperatorNew(8ul);
                // copied becomes true only after BeginScope returns. If BeginScope throws, the
                // finally gives the block to OperatorDelete and it is never stored.
                bool copied = false;
                try
                {
                    // If OperatorNew returns null, both the copy and BeginScope are skipped,
                    // leaving NativeHandle null.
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
                // On failure, the base Dispose(true) runs for the partial object before throw;
                // rethrows the exception with its stack trace.
                base.Dispose(true);
                throw;
            }
        }
        public OCStdFail_UndefinedDerivative(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_StdFail_UndefinedDerivative* copy = (Handle_StdFail_UndefinedDerivative*)Module1.OperatorNew(8ul);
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
        public OCStdFail_UndefinedDerivative(OCDummy dummy)
            : base(dummy)
        {
            try
            {
			    NativeHandle = (Handle_StdFail_UndefinedDerivative*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_StdFail_UndefinedDerivative* GetHandle()
        {
            // Returns NativeHandle as a typed pointer. It is null when the instance came from the
            // OCDummy constructor.
            Handle_StdFail_UndefinedDerivative* result = (Handle_StdFail_UndefinedDerivative*)NativeHandle;
            return result;
        }
    }
}
