/*
 * Keeps a native object typed as ShapeCustom_RestrictionParameters under the OCMMgt_TShared
 * wrapper. It is reached through an 8-byte handle slot that each pointer constructor allocates,
 * fills from the caller's handle and passes to BeginScope. GetHandle returns that slot, whose
 * stored value is the object pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public class OCShapeCustom_RestrictionParameters : OCMMgt_TShared
    {
        public unsafe OCShapeCustom_RestrictionParameters(void* handle) : base((OCDummy)null)
        {
            Handle_ShapeCustom_RestrictionParameters* copy = (Handle_ShapeCustom_RestrictionParameters*)OCNative.New(8UL);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                ((Handle_Standard_Transient*)copy)->BeginScope();
            }
            NativeHandle = copy;
            _isOwner = true;
        }

        /// <summary>
        /// This differs from the single-argument form only in taking isOwner from the caller
        /// instead of fixing it to true. Both leave NativeHandle null when OCNative.New returns
        /// null.
        /// </summary>
        public unsafe OCShapeCustom_RestrictionParameters(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            Handle_ShapeCustom_RestrictionParameters* copy = (Handle_ShapeCustom_RestrictionParameters*)OCNative.New(8UL);
            if (copy != null)
            {
                *(long*)copy = *(long*)handle;
                ((Handle_Standard_Transient*)copy)->BeginScope();
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }

        public unsafe OCShapeCustom_RestrictionParameters(OCDummy dummy) : base(dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_ShapeCustom_RestrictionParameters* GetHandle()
        {
            return (Handle_ShapeCustom_RestrictionParameters*)NativeHandle;
        }
    }
}
