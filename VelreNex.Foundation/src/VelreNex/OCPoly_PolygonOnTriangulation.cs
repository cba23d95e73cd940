/*
 * Wraps a native Poly_PolygonOnTriangulation handle on OCMMgt_TShared. Both pointer constructors
 * share one sequence: allocate an eight-byte native block, copy the caller's handle value into it
 * and pass it to OCNative.BeginScope. They then store the block in NativeHandle and set _isOwner.
 * A failure inside that sequence frees the block, and the outer handler calls Dispose(true) before
 * rethrowing.
 */
namespace VelreNex
{
    public class OCPoly_PolygonOnTriangulation : OCMMgt_TShared
    {
        public unsafe OCPoly_PolygonOnTriangulation(void* handle) : base((OCDummy)null) 
                {
                    try
                    {
                        // The size matches the single long written below, so the block holds
                        // exactly one handle value.
                        Handle_Poly_PolygonOnTriangulation* unchecked_handle = (Handle_Poly_PolygonOnTriangulation*)OCNative.OperatorNew(8);
                        try
                        {
					
						if(unchecked_handle != null)
						{
                        *(long*)unchecked_handle = *(long*)handle;
						
                        // BeginScope receives the new block cast to Handle_Standard_Transient*,
                        // not the caller's pointer.
                        OCNative.BeginScope((Handle_Standard_Transient*)unchecked_handle);
						}
                        }
                        catch
                        {
                            OCNative.OperatorDelete(unchecked_handle);
                            throw;
                        }
                        NativeHandle = unchecked_handle;
                        // The one-argument constructor always sets the flag true; the two-argument
                        // one below takes it from the caller.
                        _isOwner = true;
                    }
                    catch
                    {
                        Dispose(true);
                        throw;
                    }
                }

        public unsafe OCPoly_PolygonOnTriangulation(void* handle, bool isOwner) : base((OCDummy)null) 
                {
                    try
                    {
                        Handle_Poly_PolygonOnTriangulation* unchecked_handle = (Handle_Poly_PolygonOnTriangulation*)OCNative.OperatorNew(8);
                        try
                        {
					
						if(unchecked_handle != null)
						{
                        *(long*)unchecked_handle = *(long*)handle;
						
                        OCNative.BeginScope((Handle_Standard_Transient*)unchecked_handle);
						}
                        }
                        catch
                        {
                            OCNative.OperatorDelete(unchecked_handle);
                            throw;
                        }
                        NativeHandle = unchecked_handle;
                        _isOwner = isOwner;
                    }
                    catch
                    {
                        Dispose(true);
                        throw;
                    }
                }

        // For inheritance purposes only!
                public unsafe OCPoly_PolygonOnTriangulation(OCDummy dummy) : base(dummy)
                {
                    try
                    {
                        // No block is allocated, so GetHandle returns null unless NativeHandle, a
                        // public field, is assigned later.
                        NativeHandle = null;
                    }
                    catch
                    {
                        Dispose(true);
                        throw;
                    }
                }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe  Handle_Poly_PolygonOnTriangulation* GetHandle()
                {
                    Handle_Poly_PolygonOnTriangulation* tmp = (Handle_Poly_PolygonOnTriangulation*)NativeHandle;
                    // The cast adds no check. The result points at the wrapper's block, whose
                    // contents match the caller's handle value as copied at construction.
                    return tmp;
                }
    }
}
