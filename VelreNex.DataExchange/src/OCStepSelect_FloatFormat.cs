/*
 * Wraps a native StepSelect float-format handle on top of OCStepSelect_FileModifier. Constructors
 * chain into the base's dummy constructor, which nulls NativeHandle, and then replace it with a
 * copy from this class's own CopyNativeHandle. GetHandle returns NativeHandle cast to the
 * float-format handle type rather than the base's type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCStepSelect_FloatFormat : OCStepSelect_FileModifier
    {
        public unsafe OCStepSelect_FloatFormat(void* handle)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                // This uses this class's private CopyNativeHandle, not the base's, so the copy is
                // registered before ownership is recorded.
                NativeHandle = CopyNativeHandle(handle);
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                // A false flag here means the copy threw, so the base is disposed before the
                // exception propagates.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The caller chooses ownership. For example, passing false marks the wrapped copy as not
        /// owned by this wrapper.
        /// </summary>
        public unsafe OCStepSelect_FloatFormat(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                NativeHandle = CopyNativeHandle(handle);
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCStepSelect_FloatFormat(OCDummy dummy)
            : base(dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepSelect_FloatFormat* GetHandle()
        {
            return (Handle_StepSelect_FloatFormat*)NativeHandle;
        }

        /// <summary>
        /// Allocates 8 bytes and copies the pointer-sized value at handle into them. It then hands
        /// the copy to Module1.BeginHandleScope and returns null only if allocation failed.
        /// </summary>
        private static unsafe Handle_StepSelect_FloatFormat* CopyNativeHandle(void* handle)
        {
            Handle_StepSelect_FloatFormat* copy = (Handle_StepSelect_FloatFormat*)Module1.AllocateNative(8ul);
            if (copy == null)
            {
                return null;
            }
            bool copied = false;
            try
            {
                *(long*)copy = *(long*)handle;
                Module1.BeginHandleScope((Handle_Standard_Transient*)copy);
                copied = true;
            }
            finally
            {
                // The block is released only on failure. On success it is returned and stays
                // referenced by NativeHandle.
                if (!copied)
                {
                    Module1.FreeNative(copy);
                }
            }
            return copy;
        }
    }
}
