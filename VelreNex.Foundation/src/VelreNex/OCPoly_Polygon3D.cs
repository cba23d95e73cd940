/*
 * Wraps a native Poly_Polygon3D handle on OCMMgt_TShared. A pointer constructor reads the
 * eight-byte handle value at the given address and writes it into a fresh block from
 * OCNative.OperatorNew. It passes the block to OCNative.BeginScope and keeps it in NativeHandle.
 * On error the block is freed, Dispose(true) is called and the exception is rethrown.
 */
namespace VelreNex
{
    public class OCPoly_Polygon3D : OCMMgt_TShared
    {
		public unsafe   OCPoly_Polygon3D(void* handle) : base((OCDummy)null) 
            {
                try
                {
                    // The address passed in must point to at least eight readable bytes, since the
                    // copy reads a full long from it.
                    Handle_Poly_Polygon3D* unchecked_handle = (Handle_Poly_Polygon3D*)OCNative.OperatorNew(8);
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
                    // Set after the inner try, so NativeHandle never points at a block that the
                    // inner catch has freed.
                    NativeHandle = unchecked_handle;
                    _isOwner = true;
                }
                catch
                {
                    // Any exception from allocation, copy or BeginScope lands here, and the object
                    // is disposed before the exception leaves the constructor.
                    Dispose(true);
                    throw;
                }
            }

     public unsafe    OCPoly_Polygon3D(void* handle , bool isOwner) : base((OCDummy)null) 
            {
                try
                {
                    Handle_Poly_Polygon3D* unchecked_handle = (Handle_Poly_Polygon3D*)OCNative.OperatorNew(8);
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
            public unsafe OCPoly_Polygon3D(OCDummy dummy) : base(dummy)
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
        public unsafe  Handle_Poly_Polygon3D* GetHandle()
            {
                // No null check: an object built by the dummy constructor, or one whose allocation
                // returned null, yields null.
                Handle_Poly_Polygon3D* tmp = (Handle_Poly_Polygon3D*)NativeHandle;
                return tmp;
            }
} }
