using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wraps a handle to a STEP vertex loop.
    /// </summary>
    public class OCStepShape_VertexLoop : OCStepShape_Loop
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_VertexLoop"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCStepShape_VertexLoop (void *handle) : base ((OCDummy)null)
        {
            // The base is chained through its OCDummy constructor. This wrapper then holds its own
            // 8-byte copy of the caller's handle.
            var handleCopy = (Handle_StepShape_VertexLoop*) NativeMethods.AllocateMemory (8);
            if (handleCopy != null) {
                *handleCopy = *(Handle_StepShape_VertexLoop*) handle;
                // Raising the count ties the vertex loop's lifetime to this copy rather than to
                // the caller's handle.
                NativeMethods.IncrementCounter ((Handle_Standard_Transient*) handleCopy);
            }
            // Stays null if AllocateMemory returned null.
            NativeHandle = handleCopy;
            _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_VertexLoop"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCStepShape_VertexLoop (void* handle, bool isOwner) : base ((OCDummy)null)
        {
            var handleCopy = (Handle_StepShape_VertexLoop*)NativeMethods.AllocateMemory(8);
            if (handleCopy != null)
            {
                *handleCopy = *(Handle_StepShape_VertexLoop*)handle;
                NativeMethods.IncrementCounter((Handle_Standard_Transient*)handleCopy);
            }
            NativeHandle = handleCopy;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_VertexLoop"/> class.
        /// </summary>
        /// <param name="dummy">The dummy.</param>
        public unsafe OCStepShape_VertexLoop(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }
        /// <summary>
        /// Typed pointer to the copied handle. It is null for dummy-built or failed-allocation
        /// instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_VertexLoop* GetHandle()
        {
            var ptr = (Handle_StepShape_VertexLoop*)NativeHandle;
            return ptr;
        }
    }
}
