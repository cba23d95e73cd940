/*
 * Adds no operations to OCSelect3D_SensitiveSegment beyond a GetHandle that casts the inherited
 * NativeHandle to a Handle_MeshVS_SensitiveSegment pointer.
 */
using System.ComponentModel;

namespace VelreNex
{
    public class OCMeshVS_SensitiveSegment : OCSelect3D_SensitiveSegment
    {
    
    public unsafe OCMeshVS_SensitiveSegment(OCDummy dummy)
		: base (dummy)
	{
        bool disposeValue = false;
        // If the assignment below throws, disposeValue stays false and finally disposes the base
        // before the exception propagates.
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
        /// Dereference the <see cref="T:NativeHandle" /> and cast it to a <see cref="T:Handle_MeshVS_SensitiveSegment *" />.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_MeshVS_SensitiveSegment * GetHandle()
        {
            Handle_MeshVS_SensitiveSegment * ptrToClass = (Handle_MeshVS_SensitiveSegment *)this.NativeHandle;
            return ptrToClass;
        }

    }

}
