/*
 * Wraps a native StepSelect file-modifier handle. Each handle-taking constructor copies the
 * caller's 8-byte handle value into a new native block through CopyNativeHandle, stores that block
 * in NativeHandle and records ownership. GetHandle returns the same pointer, typed. If the copy
 * throws, base.Dispose(true) tears down the half-built wrapper.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCStepSelect_FileModifier : OCIFSelect_GeneralModifier
    {
        public unsafe OCStepSelect_FileModifier(void* handle)
            : base((OCDummy)null)
        {
            // constructed turns true only after NativeHandle and _isOwner are both set, so the
            // finally block can tell success from failure.
            bool constructed = false;
            try
            {
                NativeHandle = CopyNativeHandle(handle);
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                // This branch is reached only when CopyNativeHandle threw. The base then releases
                // its state before the exception leaves the constructor.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCStepSelect_FileModifier(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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

        /// <summary>
        /// This constructor leaves NativeHandle null. OCStepSelect_FloatFormat chains here and then
        /// assigns its own copy.
        /// </summary>
        public unsafe OCStepSelect_FileModifier(OCDummy dummy)
            : base(dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepSelect_FileModifier* GetHandle()
        {
            return (Handle_StepSelect_FileModifier*)NativeHandle;
        }

        /// <summary>
        /// Returns null when AllocateNative fails, and the constructors then store a null
        /// NativeHandle without throwing.
        /// </summary>
        private static unsafe Handle_StepSelect_FileModifier* CopyNativeHandle(void* handle)
        {
            Handle_StepSelect_FileModifier* copy = (Handle_StepSelect_FileModifier*)Module1.AllocateNative(8ul);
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
                // If the copy or BeginHandleScope threw, the 8-byte block is freed here and the
                // exception still propagates.
                if (!copied)
                {
                    Module1.FreeNative(copy);
                }
            }
            return copy;
        }
    }
}
