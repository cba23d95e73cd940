/*
 * Wraps a native node held in the base class's NativeHandle. The OCDummy constructor leaves the
 * handle null, and GetHandle reinterprets whatever it holds as a
 * Handle_PColStd_VArrayNodeOfFieldOfHArray2OfPersistent pointer without checking it.
 */
using System.ComponentModel;

namespace VelreNex
{
    public class OCPColStd_VArrayNodeOfFieldOfHArray2OfPersistent : OCPStandard_ArrayNode
    {
        public unsafe OCPColStd_VArrayNodeOfFieldOfHArray2OfPersistent(OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                // If the assignment throws, the base is disposed with true before rethrowing, so
                // no half-built wrapper is left holding resources.
                base.Dispose(true);

                throw;
            }
        }

        #region OCPColStd_VArrayNodeOfFieldOfHArray2OfPersistent 自定义扩展功能

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PColStd_VArrayNodeOfFieldOfHArray2OfPersistent* GetHandle()
        {
            Handle_PColStd_VArrayNodeOfFieldOfHArray2OfPersistent* thisPtr = (Handle_PColStd_VArrayNodeOfFieldOfHArray2OfPersistent*)NativeHandle;
            return thisPtr;
        }

        #endregion

    }
}
