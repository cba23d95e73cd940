/*
 * Wraps a native Handle_Standard_TypeMismatch pointer beneath OCStandard_DomainError. The two
 * handle constructors take a new 8-byte block, copy the caller's 8-byte handle value into it, pass
 * it to Module1.BeginScope and store it in NativeHandle, differing only in how _isOwner is set.
 * The OCDummy constructor stores null. GetHandle returns the field as a typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public unsafe class OCStandard_TypeMismatch : OCStandard_DomainError
    {
        public OCStandard_TypeMismatch(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // 8 bytes is the size of the single long copied from handle, which must point to
                // at least that many readable bytes.
                Handle_Standard_TypeMismatch* copy = (Handle_Standard_TypeMismatch*)Module1.OperatorNew(8ul);
                // The flag turns true only once BeginScope has returned. If BeginScope throws, the
                // finally sends the block to OperatorDelete instead of keeping it.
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
                // Whatever fails, the base Dispose(true) runs before throw; rethrows the exception
                // unchanged.
                base.Dispose(true);
                throw;
            }
        }
        public OCStandard_TypeMismatch(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_Standard_TypeMismatch* copy = (Handle_Standard_TypeMismatch*)Module1.OperatorNew(8ul);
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
        public OCStandard_TypeMismatch(OCDummy dummy)
            : base(dummy)
        {
            try
            {
			    NativeHandle = (Handle_Standard_TypeMismatch*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_Standard_TypeMismatch* GetHandle()
        {
            Handle_Standard_TypeMismatch* result = (Handle_Standard_TypeMismatch*)NativeHandle;
            // Returns NativeHandle reinterpreted as a typed pointer. For an instance built from
            // OCDummy, this is null.
            return result;
        }
    }
}
