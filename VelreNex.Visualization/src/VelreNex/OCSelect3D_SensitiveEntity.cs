/*
 * Base wrapper for sensitive entities. It adds UpdateLocation, which passes a location's native
 * pointer together with this object's handle to native code. Its subclasses in this document reuse
 * the inherited NativeHandle and cast it to their own handle types.
 */
using System.ComponentModel;

namespace VelreNex
{
    public class OCSelect3D_SensitiveEntity : OCSelectBasics_SensitiveEntity
    {
    
    public unsafe OCSelect3D_SensitiveEntity(OCDummy dummy)
		: base (dummy)
	{
        bool disposeValue = false;
        // disposeValue is set only after the null assignment succeeds, so finally disposes the
        // base just in the case where that assignment threw.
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
	
#region Functions.

            public unsafe void UpdateLocation(OCTopLoc_Location aLoc)
            {
                // The handle passes through Module1.smy, and its result goes with the location
                // pointer to Module1.aaoi. A null aLoc throws NullReferenceException when its
                // NativeHandle is read, before either native call.
                Handle_Select3D_SensitiveEntity * arg_Handle_Select3D_SensitiveEntity = (Handle_Select3D_SensitiveEntity *)this.NativeHandle;
                TopLoc_Location * arg_TopLoc_Location = (TopLoc_Location *)aLoc.NativeHandle;
                Module1.aaoi(Module1.smy(arg_Handle_Select3D_SensitiveEntity), arg_TopLoc_Location) /*End of method UpdateLocation */;
            }
#endregion

        /// <summary>
        /// Dereference the <see cref="T:NativeHandle" /> and cast it to a <see cref="T:Handle_Select3D_SensitiveEntity *" />.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Select3D_SensitiveEntity * GetHandle()
        {
            Handle_Select3D_SensitiveEntity * ptrToClass = (Handle_Select3D_SensitiveEntity *)this.NativeHandle;
            return ptrToClass;
        }

    }

}
