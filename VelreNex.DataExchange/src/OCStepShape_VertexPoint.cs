using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Defines a vertex as a topological entity which is associated with a geometric
    /// representation of a point, by way of a geometric_representation_item.
    /// </summary>
    public class OCStepShape_VertexPoint : OCStepShape_Vertex
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_VertexPoint"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCStepShape_VertexPoint (void *handle) : base ((OCDummy)null)
        {
            // base((OCDummy)null) reaches OCStepShape_Vertex(OCDummy), which passes the dummy on
            // and sets NativeHandle to null. So this copy is the only one made, and no
            // Vertex-level copy is made.
            var handleCopy = (Handle_StepShape_VertexPoint*) NativeMethods.AllocateMemory (8);
            if (handleCopy != null) {
                *handleCopy = *(Handle_StepShape_VertexPoint*) handle;
                // Raise the count so the vertex point stays alive while this copy exists.
                NativeMethods.IncrementCounter ((Handle_Standard_Transient*) handleCopy);
            }
            // Null if allocation failed.
            NativeHandle = handleCopy;
            _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_VertexPoint"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCStepShape_VertexPoint (void* handle, bool isOwner) : base ((OCDummy)null)
        {
            var handleCopy = (Handle_StepShape_VertexPoint*)NativeMethods.AllocateMemory(8);
            if (handleCopy != null)
            {
                *handleCopy = *(Handle_StepShape_VertexPoint*)handle;
                NativeMethods.IncrementCounter((Handle_Standard_Transient*)handleCopy);
            }
            NativeHandle = handleCopy;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_VertexPoint"/> class.
        /// </summary>
        /// <param name="dummy">The dummy.</param>
        public unsafe OCStepShape_VertexPoint(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }
        /// <summary>
        /// Hides the inherited OCStepShape_Vertex.GetHandle and returns the same NativeHandle,
        /// typed as a vertex point.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_VertexPoint* GetHandle()
        {
            var ptr = (Handle_StepShape_VertexPoint*)NativeHandle;
            return ptr;
        }
    }
}
