using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wraps a handle to a STEP tolerance value.
    /// </summary>
    public class OCStepShape_ToleranceValue : OCMMgt_TShared
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_ToleranceValue"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCStepShape_ToleranceValue (void *handle) : base ((OCDummy)null)
        {
            // Copy the caller's handle into a fresh 8-byte block, so this wrapper does not depend
            // on the caller's storage staying alive.
            var handleCopy = (Handle_StepShape_ToleranceValue*) NativeMethods.AllocateMemory (8);
            if (handleCopy != null) {
                *handleCopy = *(Handle_StepShape_ToleranceValue*) handle;
                // Raise the native reference count so the shared object stays alive while this
                // copy exists. If allocation failed, nothing is copied or counted and NativeHandle
                // ends up null.
                NativeMethods.IncrementCounter ((Handle_Standard_Transient*) handleCopy);
            }
            NativeHandle = handleCopy;
            _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_ToleranceValue"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCStepShape_ToleranceValue (void* handle, bool isOwner) : base ((OCDummy)null)
        {
            var handleCopy = (Handle_StepShape_ToleranceValue*)NativeMethods.AllocateMemory(8);
            if (handleCopy != null)
            {
                *handleCopy = *(Handle_StepShape_ToleranceValue*)handle;
                NativeMethods.IncrementCounter((Handle_Standard_Transient*)handleCopy);
            }
            NativeHandle = handleCopy;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_ToleranceValue"/> class.
        /// </summary>
        /// <param name="dummy">The dummy.</param>
        public unsafe OCStepShape_ToleranceValue(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }
        /// <summary>
        /// Returns NativeHandle as a typed pointer. It is null for instances made through the
        /// OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_ToleranceValue* GetHandle()
        {
            var ptr = (Handle_StepShape_ToleranceValue*)NativeHandle;
            return ptr;
        }
    }
}
