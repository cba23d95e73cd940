/*
 * Wraps a native handle and exposes one query, GetMode, which reads an integer from native code
 * through that handle. The OCDummy constructor leaves NativeHandle null, so GetMode and GetHandle
 * work only after the handle is assigned elsewhere.
 */
using System.ComponentModel;

namespace VelreNex
{
    public class OCMeshVS_SensitiveMesh : OCSelect3D_SensitiveEntity
    {
    
    public unsafe OCMeshVS_SensitiveMesh(OCDummy dummy)
		: base (dummy)
	{
        bool disposeValue = false;
        // The finally block disposes the base only when the try did not finish, that is, when the
        // null assignment threw.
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

            public unsafe int GetMode()
            {
                int cs_result;
                // The handle goes through Module1.num first, and the result of that call is what
                // Module1.ysd receives. The int from ysd is returned as is, since every cast here
                // is int to int.
                Handle_MeshVS_SensitiveMesh * arg_Handle_MeshVS_SensitiveMesh = (Handle_MeshVS_SensitiveMesh *)this.NativeHandle;
                int ReturnValue = Module1.ysd(Module1.num(arg_Handle_MeshVS_SensitiveMesh));
                cs_result = (int)ReturnValue;
                return (int)cs_result;
            }
#endregion

        /// <summary>
        /// Dereference the <see cref="T:NativeHandle" /> and cast it to a <see cref="T:Handle_MeshVS_SensitiveMesh *" />.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_MeshVS_SensitiveMesh * GetHandle()
        {
            Handle_MeshVS_SensitiveMesh * ptrToClass = (Handle_MeshVS_SensitiveMesh *)this.NativeHandle;
            return ptrToClass;
        }

    }

}
