/*
 * Wraps a native StepSelect step-type handle as an OCIFSelect_Signature. Constructors copy the
 * caller's handle value into a freshly allocated 8-byte block, register it through
 * Module1.BeginHandleScope and keep it in NativeHandle, with _isOwner set as requested. GetHandle
 * exposes the block with its concrete handle type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCStepSelect_StepType : OCIFSelect_Signature
    {
        public unsafe OCStepSelect_StepType(void* handle)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                // The copy replaces the null set through the dummy base path. If it throws, the
                // finally block below disposes the base.
                NativeHandle = CopyNativeHandle(handle);
                _isOwner = true;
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

        public unsafe OCStepSelect_StepType(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                // Same sequence as above, with ownership taken from the caller instead of true.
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

        public unsafe OCStepSelect_StepType(OCDummy dummy)
            : base(dummy)
        {
            // This constructor yields a handle-less wrapper. GetHandle on it returns null.
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepSelect_StepType* GetHandle()
        {
            return (Handle_StepSelect_StepType*)NativeHandle;
        }

        private static unsafe Handle_StepSelect_StepType* CopyNativeHandle(void* handle)
        {
            // If this allocation returns null, the method returns null at once and the wrapper
            // holds no handle.
            Handle_StepSelect_StepType* copy = (Handle_StepSelect_StepType*)Module1.AllocateNative(8ul);
            if (copy == null)
            {
                return null;
            }
            bool copied = false;
            try
            {
                *(long*)copy = *(long*)handle;
                // Registration happens only after the value is copied, so BeginHandleScope always
                // sees a filled block.
                Module1.BeginHandleScope((Handle_Standard_Transient*)copy);
                copied = true;
            }
            finally
            {
                if (!copied)
                {
                    // The block is freed here only when copying or registration threw.
                    Module1.FreeNative(copy);
                }
            }
            return copy;
        }
    }
}
