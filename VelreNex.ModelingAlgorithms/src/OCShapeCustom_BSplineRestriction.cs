/*
 * Puts a native object typed as ShapeCustom_BSplineRestriction behind the
 * OCShapeCustom_Modification wrapper chain, holding it through a private 8-byte handle slot. The
 * pointer constructors allocate the slot with OCNative.New, copy the caller's handle value into it
 * and call BeginScope on it. GetHandle returns the slot, so reaching the object takes one more
 * dereference.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCShapeCustom_BSplineRestriction : OCShapeCustom_Modification
    {
        /// <summary>
        /// Passing a null dummy selects the base's dummy constructor; NativeHandle and _isOwner are
        /// then set here.
        /// </summary>
        public unsafe OCShapeCustom_BSplineRestriction(void* handle) : base((OCDummy)null)
        {
            Handle_ShapeCustom_BSplineRestriction* copy = (Handle_ShapeCustom_BSplineRestriction*)OCNative.New(8UL);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                ((Handle_Standard_Transient*)copy)->BeginScope();
            }
            NativeHandle = copy;
            _isOwner = true;
        }

        public unsafe OCShapeCustom_BSplineRestriction(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            Handle_ShapeCustom_BSplineRestriction* copy = (Handle_ShapeCustom_BSplineRestriction*)OCNative.New(8UL);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                ((Handle_Standard_Transient*)copy)->BeginScope();
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }
        public unsafe OCShapeCustom_BSplineRestriction(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }

        #region CustomCode

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_ShapeCustom_BSplineRestriction* GetHandle()
        {
            return (Handle_ShapeCustom_BSplineRestriction*)NativeHandle;
        }

        #endregion
    }
}
