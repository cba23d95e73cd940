/*
 * Wraps a native StepSelect work-library handle as an OCIFSelect_WorkLibrary. Each handle
 * constructor goes through the base's dummy constructor and then stores a private 8-byte copy of
 * the handle made by CopyNativeHandle. If copying fails, base.Dispose(true) runs before the
 * exception leaves. GetHandle returns the stored copy as a Handle_StepSelect_WorkLibrary pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCStepSelect_WorkLibrary : OCIFSelect_WorkLibrary
    {
        public unsafe OCStepSelect_WorkLibrary(void* handle)
            : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                // The stored pointer refers to the new block, not the caller's handle, so the
                // caller keeps its own handle storage.
                NativeHandle = CopyNativeHandle(handle);
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                // This branch runs only when an exception interrupted the steps above.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// This overload lets the caller pass isOwner instead of the default true.
        /// </summary>
        public unsafe OCStepSelect_WorkLibrary(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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

        public unsafe OCStepSelect_WorkLibrary(OCDummy dummy)
            : base(dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepSelect_WorkLibrary* GetHandle()
        {
            return (Handle_StepSelect_WorkLibrary*)NativeHandle;
        }

        private static unsafe Handle_StepSelect_WorkLibrary* CopyNativeHandle(void* handle)
        {
            // 8ul is the size of the pointer-sized value copied below.
            Handle_StepSelect_WorkLibrary* copy = (Handle_StepSelect_WorkLibrary*)Module1.AllocateNative(8ul);
            if (copy == null)
            {
                return null;
            }
            bool copied = false;
            try
            {
                *(long*)copy = *(long*)handle;
                // If this call throws, copied stays false and the finally block frees the block.
                Module1.BeginHandleScope((Handle_Standard_Transient*)copy);
                copied = true;
            }
            finally
            {
                if (!copied)
                {
                    Module1.FreeNative(copy);
                }
            }
            // On success the copy is returned and then stored in NativeHandle by the constructor.
            return copy;
        }
    }
}
