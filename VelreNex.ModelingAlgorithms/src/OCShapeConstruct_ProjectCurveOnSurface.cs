/*
 * Exposes two settings of a native object typed as ShapeConstruct_ProjectCurveOnSurface through a
 * handle that the wrapper copies into its own 8-byte slot. The constructors allocate that slot
 * with OCNative.New, copy the caller's handle value into it and call BeginScope on it. Both
 * properties fetch the slot with GetHandle and read the object pointer stored in it. They then
 * read or write the field through the reference the native accessor returns, so changes land
 * directly in the native object.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCShapeConstruct_ProjectCurveOnSurface : OCMMgt_TShared
    {
        public unsafe OCShapeConstruct_ProjectCurveOnSurface(void* handle) : base((OCDummy)null)
        {
            // The slot receives a copy of the 8-byte handle value, so the caller's own handle
            // memory is only read and is not kept.
            Handle_ShapeConstruct_ProjectCurveOnSurface* copy = (Handle_ShapeConstruct_ProjectCurveOnSurface*)OCNative.New(8UL);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                ((Handle_Standard_Transient*)copy)->BeginScope();
            }
            NativeHandle = copy;
            _isOwner = true;
        }

        public unsafe OCShapeConstruct_ProjectCurveOnSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            Handle_ShapeConstruct_ProjectCurveOnSurface* copy = (Handle_ShapeConstruct_ProjectCurveOnSurface*)OCNative.New(8UL);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                ((Handle_Standard_Transient*)copy)->BeginScope();
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }

        public unsafe OCShapeConstruct_ProjectCurveOnSurface(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }

        public unsafe bool BuildCurveMode
        {
            [return : MarshalAs(UnmanagedType.U1)]
            get
            {
                Handle_ShapeConstruct_ProjectCurveOnSurface* ptr = GetHandle();
                // BuildCurveMode() yields a pointer to the flag, and the 32-bit value there is
                // converted by StandardBooleanToBoolean. The setter below stores 1 for true and 0
                // for false.
                return OCConverter.StandardBooleanToBoolean(*((uint*)((ShapeConstruct_ProjectCurveOnSurface*)(*(long*)ptr))->BuildCurveMode()));
            }
            [param : MarshalAs(UnmanagedType.U1)]
            set
            {
                Handle_ShapeConstruct_ProjectCurveOnSurface* ptr = GetHandle();
                *(int*)((ShapeConstruct_ProjectCurveOnSurface*)(*(long*)ptr))->BuildCurveMode() = value ? 1 : 0;
            }
        }

        public unsafe int AdjustOverDegenMode
        {
            get
            {
                Handle_ShapeConstruct_ProjectCurveOnSurface* ptr = GetHandle();
                // Reads the int through the pointer that AdjustOverDegenMode() returns; the setter
                // writes any int through the same pointer with no range check in this wrapper.
                return *((ShapeConstruct_ProjectCurveOnSurface*)(*(long*)ptr))->AdjustOverDegenMode();
            }
            set
            {
                Handle_ShapeConstruct_ProjectCurveOnSurface* ptr = GetHandle();
                *((ShapeConstruct_ProjectCurveOnSurface*)(*(long*)ptr))->AdjustOverDegenMode() = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_ShapeConstruct_ProjectCurveOnSurface* GetHandle()
        {
            return (Handle_ShapeConstruct_ProjectCurveOnSurface*)NativeHandle;
        }
    }
}
