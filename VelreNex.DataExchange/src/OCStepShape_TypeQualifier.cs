using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wraps a handle to a STEP type qualifier.
    /// </summary>
    public class OCStepShape_TypeQualifier : OCMMgt_TShared
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_TypeQualifier"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCStepShape_TypeQualifier (void *handle) : base ((OCDummy)null)
        {
            // Chained through the base's OCDummy constructor, then given its own 8-byte copy of
            // the caller's handle.
            var handleCopy = (Handle_StepShape_TypeQualifier*) NativeMethods.AllocateMemory (8);
            if (handleCopy != null) {
                *handleCopy = *(Handle_StepShape_TypeQualifier*) handle;
                // One reference per copy keeps the type qualifier alive independently of the
                // caller's handle.
                NativeMethods.IncrementCounter ((Handle_Standard_Transient*) handleCopy);
            }
            // If AllocateMemory returned null, the wrapper holds no handle and no reference was
            // taken.
            NativeHandle = handleCopy;
            _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_TypeQualifier"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCStepShape_TypeQualifier (void* handle, bool isOwner) : base ((OCDummy)null)
        {
            var handleCopy = (Handle_StepShape_TypeQualifier*)NativeMethods.AllocateMemory(8);
            if (handleCopy != null)
            {
                *handleCopy = *(Handle_StepShape_TypeQualifier*)handle;
                NativeMethods.IncrementCounter((Handle_Standard_Transient*)handleCopy);
            }
            NativeHandle = handleCopy;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_TypeQualifier"/> class.
        /// </summary>
        /// <param name="dummy">The dummy.</param>
        public unsafe OCStepShape_TypeQualifier(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }
        /// <summary>
        /// Returns the copied handle, not the caller's original pointer. It is null for dummy-built
        /// wrappers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_TypeQualifier* GetHandle()
        {
            var ptr = (Handle_StepShape_TypeQualifier*)NativeHandle;
            return ptr;
        }
    }
}
