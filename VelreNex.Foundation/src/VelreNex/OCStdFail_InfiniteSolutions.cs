/*
 * Wraps a native Handle_StdFail_InfiniteSolutions pointer beneath OCStandard_Failure. Both handle
 * constructors obtain an 8-byte block, copy the caller's 8-byte value into it, pass it to
 * Module1.BeginScope and store it in NativeHandle. The OCDummy constructor stores null. GetHandle
 * returns that pointer typed, so it is null for dummy-built instances.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public unsafe class OCStdFail_InfiniteSolutions : OCStandard_Failure
    {
        public OCStdFail_InfiniteSolutions(void* handle)
            : base((OCDummy)null)
        {
            try
            {
                // 8 bytes equals one long, the exact size copied from handle, which must point to
                // at least 8 readable bytes.
                Handle_StdFail_InfiniteSolutions* copy = (Handle_StdFail_InfiniteSolutions*)Module1.OperatorNew(8ul);
                // copied flips to true only after BeginScope returns. If BeginScope throws, the
                // finally passes the block to OperatorDelete instead of storing it.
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
                // The one-argument constructor always marks the instance as owner.
                _isOwner = true;
            }
            catch
            {
                // On any failure, the base Dispose(true) runs on the partial object, and throw;
                // rethrows the original exception.
                base.Dispose(true);
                throw;
            }
        }
        public OCStdFail_InfiniteSolutions(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            try
            {
                Handle_StdFail_InfiniteSolutions* copy = (Handle_StdFail_InfiniteSolutions*)Module1.OperatorNew(8ul);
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
        public OCStdFail_InfiniteSolutions(OCDummy dummy)
            : base(dummy)
        {
            try
            {
			    NativeHandle = (Handle_StdFail_InfiniteSolutions*)0;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_StdFail_InfiniteSolutions* GetHandle()
        {
            Handle_StdFail_InfiniteSolutions* result = (Handle_StdFail_InfiniteSolutions*)NativeHandle;
            return result;
        }
    }
}
