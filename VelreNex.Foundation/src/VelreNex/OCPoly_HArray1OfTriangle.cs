/*
 * Wraps a native Poly_HArray1OfTriangle handle on OCMMgt_TShared. Each pointer constructor
 * allocates a block with OCNative.OperatorNew and copies the eight-byte handle value into it. It
 * then hands the block to OCNative.BeginScope as a Handle_Standard_Transient and stores it as
 * NativeHandle. The two pointer constructors differ only in how _isOwner is set, and the dummy
 * constructor allocates no block.
 */
namespace VelreNex
{
    public class OCPoly_HArray1OfTriangle : OCMMgt_TShared
    {
    
        public unsafe OCPoly_HArray1OfTriangle(void* handle) : base((OCDummy)null) 
                {
                    try
                    {
                        // Example: if the handle's first eight bytes hold some value v, the new
                        // block also holds v, and NativeHandle points at the new block rather than
                        // at handle.
                        Handle_Poly_HArray1OfTriangle* unchecked_handle = (Handle_Poly_HArray1OfTriangle*)OCNative.OperatorNew(8);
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
                            // Frees the block only when the copy or BeginScope throws; the
                            // exception then continues to the outer catch.
                            OCNative.OperatorDelete(unchecked_handle);
                            throw;
                        }
                        NativeHandle = unchecked_handle;
                        _isOwner = true;
                    }
                    catch
                    {
                        // Runs Dispose(true) and rethrows. NativeHandle was not yet set to the
                        // freed block, so it cannot reach that block.
                        Dispose(true);
                        throw;
                    }
                }

        public unsafe OCPoly_HArray1OfTriangle(void* handle, bool isOwner) : base((OCDummy)null) 
                {
                    try
                    {
                        Handle_Poly_HArray1OfTriangle* unchecked_handle = (Handle_Poly_HArray1OfTriangle*)OCNative.OperatorNew(8);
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
                public unsafe OCPoly_HArray1OfTriangle(OCDummy dummy) : base(dummy)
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
            public unsafe  Handle_Poly_HArray1OfTriangle* GetHandle()
                {
                    // Returns the wrapper's own block, not the pointer passed to the constructor.
                    // Right after construction, both hold the same eight-byte value.
                    Handle_Poly_HArray1OfTriangle* tmp = (Handle_Poly_HArray1OfTriangle*)NativeHandle;
                    return tmp;
                }
    }

}
