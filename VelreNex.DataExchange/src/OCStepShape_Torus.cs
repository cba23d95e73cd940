using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wraps a handle to a STEP torus.
    /// </summary>
    public class OCStepShape_Torus : OCStepGeom_GeometricRepresentationItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_Torus"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCStepShape_Torus (void *handle) : base ((OCDummy)null)
        {
            // The base is chained through its OCDummy constructor, and NativeHandle is set here to
            // a private 8-byte copy of the caller's handle.
            var handleCopy = (Handle_StepShape_Torus*) NativeMethods.AllocateMemory (8);
            if (handleCopy != null) {
                *handleCopy = *(Handle_StepShape_Torus*) handle;
                // Each copy takes its own reference, so releasing the caller's handle does not
                // drop the last reference to the torus.
                NativeMethods.IncrementCounter ((Handle_Standard_Transient*) handleCopy);
            }
            // Null if AllocateMemory failed. The copy and count above are then skipped.
            NativeHandle = handleCopy;
            _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_Torus"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCStepShape_Torus (void* handle, bool isOwner) : base ((OCDummy)null)
        {
            var handleCopy = (Handle_StepShape_Torus*)NativeMethods.AllocateMemory(8);
            if (handleCopy != null)
            {
                *handleCopy = *(Handle_StepShape_Torus*)handle;
                NativeMethods.IncrementCounter((Handle_Standard_Transient*)handleCopy);
            }
            NativeHandle = handleCopy;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_Torus"/> class.
        /// </summary>
        /// <param name="dummy">The dummy.</param>
        public unsafe OCStepShape_Torus(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }
        /// <summary>
        /// Typed view of NativeHandle for native calls. It is null for dummy-built instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_Torus* GetHandle()
        {
            var ptr = (Handle_StepShape_Torus*)NativeHandle;
            return ptr;
        }
    }
}
