/*
 * Adds no operations to OCSelect3D_SensitivePoly beyond a GetHandle that casts the inherited
 * NativeHandle to a Handle_Select3D_SensitiveFace pointer.
 */
using System.ComponentModel;

namespace VelreNex
{
    public class OCSelect3D_SensitiveFace : OCSelect3D_SensitivePoly
    {
    
    public unsafe OCSelect3D_SensitiveFace(OCDummy dummy)
		: base (dummy)
	{
        bool disposeValue = false;
        // The finally block disposes the base only if setting NativeHandle to null throws.
        try
        {
            this.NativeHandle = null;
            disposeValue = true;
        }
        finally
        {
            if ((!disposeValue))
                base.Dispose(true);
        }
	}
	

        /// <summary>
        /// Dereference the <see cref="T:NativeHandle" /> and cast it to a <see cref="T:Handle_Select3D_SensitiveFace *" />.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Select3D_SensitiveFace * GetHandle()
        {
            Handle_Select3D_SensitiveFace * ptrToClass = (Handle_Select3D_SensitiveFace *)this.NativeHandle;
            return ptrToClass;
        }

    }

}
