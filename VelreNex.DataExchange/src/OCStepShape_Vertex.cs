using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wraps a handle to a STEP vertex.
    /// </summary>
    public class OCStepShape_Vertex : OCStepShape_TopologicalRepresentationItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_Vertex"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCStepShape_Vertex (void *handle) : base ((OCDummy)null)
        {
            // Chained through the base's OCDummy constructor. NativeHandle is then pointed at a
            // private 8-byte copy of the caller's handle.
            var handleCopy = (Handle_StepShape_Vertex*) NativeMethods.AllocateMemory (8);
            if (handleCopy != null) {
                *handleCopy = *(Handle_StepShape_Vertex*) handle;
                // The extra reference keeps the vertex alive while this copy exists, however the
                // caller treats its own handle.
                NativeMethods.IncrementCounter ((Handle_Standard_Transient*) handleCopy);
            }
            // Null if allocation failed, in which case nothing was copied or counted.
            NativeHandle = handleCopy;
            _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_Vertex"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCStepShape_Vertex (void* handle, bool isOwner) : base ((OCDummy)null)
        {
            var handleCopy = (Handle_StepShape_Vertex*)NativeMethods.AllocateMemory(8);
            if (handleCopy != null)
            {
                *handleCopy = *(Handle_StepShape_Vertex*)handle;
                NativeMethods.IncrementCounter((Handle_Standard_Transient*)handleCopy);
            }
            NativeHandle = handleCopy;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_Vertex"/> class.
        /// </summary>
        /// <param name="dummy">The dummy.</param>
        public unsafe OCStepShape_Vertex(OCDummy dummy) : base(dummy)
        {
            // OCStepShape_VertexPoint chains here, so this constructor must not allocate a handle
            // of its own; the subclass sets NativeHandle afterwards.
            NativeHandle = null;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_Vertex* GetHandle()
        {
            var ptr = (Handle_StepShape_Vertex*)NativeHandle;
            return ptr;
        }
    }
}
