/*
 * Wraps a native Poly_CoherentTriangulation handle on top of OCStandard_Transient. Rather than
 * keeping the caller's pointer, each pointer constructor allocates its own eight-byte native
 * block, copies the handle value into it and passes that block to OCNative.BeginScope, then stores
 * the block in NativeHandle. On failure the block is freed and Dispose(true) is called before the
 * exception is rethrown. GetHandle returns the block, not the pointer given to the constructor.
 */
namespace VelreNex
{   
    public class OCPoly_CoherentTriangulation : OCStandard_Transient
    {
        public unsafe OCPoly_CoherentTriangulation(void* handle) : base((OCDummy)null) 
                {
                    try
                    {
                        // Eight bytes is exactly the long copied below. The caller's handle must
                        // point to at least eight readable bytes.
                        Handle_Poly_CoherentTriangulation* unchecked_handle = (Handle_Poly_CoherentTriangulation*)OCNative.OperatorNew(8);
                        try
                        {
					
						// If OperatorNew returns null, the copy and BeginScope are skipped and
						// NativeHandle ends up null without an error.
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
                        // Assigned only after the inner try succeeds, so a failure never leaves
                        // NativeHandle pointing at the block just freed.
                        NativeHandle = unchecked_handle;
                        _isOwner = true;
                    }
                    catch
                    {
                        // Reached by any failure, including the exception the inner catch
                        // rethrows, so the constructor never returns a half-built object.
                        Dispose(true);
                        throw;
                    }
                }

        public unsafe OCPoly_CoherentTriangulation(void* handle, bool isOwner) : base((OCDummy)null) 
                {
                    try
                    {
                        Handle_Poly_CoherentTriangulation* unchecked_handle = (Handle_Poly_CoherentTriangulation*)OCNative.OperatorNew(8);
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
                public unsafe OCPoly_CoherentTriangulation(OCDummy dummy) : base(dummy)
                {
                    try
                    {
                        NativeHandle = null;
                    }
                    catch
                    {
                        Dispose(true);
                        throw;
                    }
                }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe  Handle_Poly_CoherentTriangulation* GetHandle()
                {
                    Handle_Poly_CoherentTriangulation* tmp = (Handle_Poly_CoherentTriangulation*)NativeHandle;
                    return tmp;
                }
}
}
