/*
 * Wraps a native Poly_Polygon2D handle on OCMMgt_TShared by keeping a private eight-byte copy of
 * the caller's handle value. Construction allocates the copy and passes it to OCNative.BeginScope;
 * only then is it published in NativeHandle, and GetHandle returns that copy.
 */
namespace VelreNex
{
    public class OCPoly_Polygon2D : OCMMgt_TShared
    {
        /// <summary>
        /// The null OCDummy selects the base's dummy constructor before the body creates the handle
        /// block.
        /// </summary>
        public unsafe OCPoly_Polygon2D(void* handle) : base((OCDummy)null) 
            {
                try
                {
                    Handle_Poly_Polygon2D* unchecked_handle = (Handle_Poly_Polygon2D*)OCNative.OperatorNew(8);
                    try
                    {
					
						// A null allocation skips the copy and BeginScope, giving a wrapper whose
						// NativeHandle is null.
						if(unchecked_handle != null)
						{
                        *(long*)unchecked_handle = *(long*)handle;
						
                        OCNative.BeginScope((Handle_Standard_Transient*)unchecked_handle);
						}
                    }
                    catch
                    {
                        // Releases the block allocated above so that a failed copy or BeginScope
                        // call does not leave it allocated. The throw passes the error on to the
                        // outer catch.
                        OCNative.OperatorDelete(unchecked_handle);
                        throw;
                    }
                    NativeHandle = unchecked_handle;
                    _isOwner = true;
                }
                catch
                {
                    Dispose(true);
                    throw;
                }
            }

        public unsafe OCPoly_Polygon2D(void* handle , bool isOwner) : base((OCDummy)null) 
            {
                try
                {
                    Handle_Poly_Polygon2D* unchecked_handle = (Handle_Poly_Polygon2D*)OCNative.OperatorNew(8);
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
                    // This is the only difference from the one-argument constructor: the caller
                    // chooses the flag.
                    _isOwner = isOwner;
                }
                catch
                {
                    Dispose(true);
                    throw;
                }
            }

     // For inheritance purposes only!
            public unsafe OCPoly_Polygon2D(OCDummy dummy) : base(dummy)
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
        public unsafe  Handle_Poly_Polygon2D* GetHandle()
            {
                Handle_Poly_Polygon2D* tmp = (Handle_Poly_Polygon2D*)NativeHandle;
                return tmp;
            }
    }
}
