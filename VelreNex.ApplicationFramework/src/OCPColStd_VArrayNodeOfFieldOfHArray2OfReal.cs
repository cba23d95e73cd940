/*
 * Wraps a native node through the base class's NativeHandle. The OCDummy constructor sets it to
 * null, and GetHandle returns it cast to a Handle_PColStd_VArrayNodeOfFieldOfHArray2OfReal pointer
 * with no null check.
 */
using System.ComponentModel;

namespace VelreNex
{
    public class OCPColStd_VArrayNodeOfFieldOfHArray2OfReal : OCPStandard_ArrayNode
    {
        public unsafe OCPColStd_VArrayNodeOfFieldOfHArray2OfReal(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                // A failure in the body disposes the base with true and then rethrows the original
                // exception.
                base.Dispose(true);

                throw;
            }
        }

        #region OCPColStd_VArrayNodeOfFieldOfHArray2OfReal 自定义扩展功能

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PColStd_VArrayNodeOfFieldOfHArray2OfReal* GetHandle()
        {
            Handle_PColStd_VArrayNodeOfFieldOfHArray2OfReal* thisPtr = (Handle_PColStd_VArrayNodeOfFieldOfHArray2OfReal*)NativeHandle;
            return thisPtr;
        }

        #endregion

    }
}
