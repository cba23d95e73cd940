using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Wraps a handle to a STEP transitional shape representation.
    /// </summary>
    public class OCStepShape_TransitionalShapeRepresentation : OCStepShape_ShapeRepresentation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_TransitionalShapeRepresentation"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        public unsafe OCStepShape_TransitionalShapeRepresentation (void *handle) : base ((OCDummy)null)
        {
            // Allocate one handle's worth of native memory (8 bytes) and copy the caller's handle
            // into it. The caller's own handle is left untouched.
            var handleCopy = (Handle_StepShape_TransitionalShapeRepresentation*) NativeMethods.AllocateMemory (8);
            if (handleCopy != null) {
                *handleCopy = *(Handle_StepShape_TransitionalShapeRepresentation*) handle;
                // Taking a reference here keeps the shape representation alive for as long as this
                // copy exists, even after the caller's handle goes away.
                NativeMethods.IncrementCounter ((Handle_Standard_Transient*) handleCopy);
            }
            NativeHandle = handleCopy;
            _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_TransitionalShapeRepresentation"/> class.
        /// </summary>
        /// <param name="handle">The handle.</param>
        /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCStepShape_TransitionalShapeRepresentation (void* handle, bool isOwner) : base ((OCDummy)null)
        {
            var handleCopy = (Handle_StepShape_TransitionalShapeRepresentation*)NativeMethods.AllocateMemory(8);
            if (handleCopy != null)
            {
                *handleCopy = *(Handle_StepShape_TransitionalShapeRepresentation*)handle;
                NativeMethods.IncrementCounter((Handle_Standard_Transient*)handleCopy);
            }
            NativeHandle = handleCopy;
            // The count above is taken whatever isOwner says. The flag is only stored.
            _isOwner = isOwner;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepShape_TransitionalShapeRepresentation"/> class.
        /// </summary>
        /// <param name="dummy">The dummy.</param>
        public unsafe OCStepShape_TransitionalShapeRepresentation(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }
        /// <summary>
        /// Null when built through the OCDummy constructor or when allocation failed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepShape_TransitionalShapeRepresentation* GetHandle()
        {
            var ptr = (Handle_StepShape_TransitionalShapeRepresentation*)NativeHandle;
            return ptr;
        }
    }
}
