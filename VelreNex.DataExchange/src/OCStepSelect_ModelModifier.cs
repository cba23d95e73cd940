/*
 * Wraps a native StepSelect model-modifier handle under OCIFSelect_Modifier. Each handle-taking
 * constructor builds the base through its dummy path, copies the 8-byte handle value into a new
 * native block, registers it with Module1.BeginHandleScope and stores it in NativeHandle. A
 * failure during that sequence disposes the base before the exception propagates.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCStepSelect_ModelModifier : OCIFSelect_Modifier
    {
        public unsafe OCStepSelect_ModelModifier(void* handle)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                // NativeHandle may end up null here if the native allocation returned null,
                // because no exception is raised for that case.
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

        /// <summary>
        /// Identical to the single-argument constructor except that ownership comes from isOwner
        /// instead of defaulting to true.
        /// </summary>
        public unsafe OCStepSelect_ModelModifier(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
        /// This constructor leaves NativeHandle null for callers that attach a handle later.
        /// </summary>
        public unsafe OCStepSelect_ModelModifier(OCDummy dummy)
            : base(dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// GetHandle reinterprets NativeHandle without checks, so it returns null for a dummy-built
        /// or failed-allocation wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepSelect_ModelModifier* GetHandle()
        {
            return (Handle_StepSelect_ModelModifier*)NativeHandle;
        }

        private static unsafe Handle_StepSelect_ModelModifier* CopyNativeHandle(void* handle)
        {
            Handle_StepSelect_ModelModifier* copy = (Handle_StepSelect_ModelModifier*)Module1.AllocateNative(8ul);
            if (copy == null)
            {
                return null;
            }
            // copied guards the cleanup: it becomes true only after both the copy and
            // BeginHandleScope succeed.
            bool copied = false;
            try
            {
                *(long*)copy = *(long*)handle;
                Module1.BeginHandleScope((Handle_Standard_Transient*)copy);
                copied = true;
            }
            finally
            {
                if (!copied)
                {
                    // Frees the block so a failed registration does not leak it.
                    Module1.FreeNative(copy);
                }
            }
            return copy;
        }
    }
}
