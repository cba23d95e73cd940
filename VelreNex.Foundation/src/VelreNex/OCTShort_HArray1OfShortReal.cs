/*
 * Wraps a native TShort_HArray1OfShortReal handle on OCMMgt_TShared. The pointer constructors keep
 * a separately allocated eight-byte copy of the handle value and pass that copy to
 * OCNative.BeginScope. They publish it in NativeHandle only once both steps succeed. The dummy
 * constructor sets no block, and GetHandle returns whatever block NativeHandle holds.
 */
namespace VelreNex
{
    public class OCTShort_HArray1OfShortReal : OCMMgt_TShared
    {
        public unsafe OCTShort_HArray1OfShortReal(void* handle) : base((OCDummy)null) 
                {
                    try
                    {
                        // Example: if handle points at bytes holding value v, the new eight-byte
                        // block is filled with v, and that block, not handle, becomes
                        // NativeHandle.
                        Handle_TShort_HArray1OfShortReal* unchecked_handle = (Handle_TShort_HArray1OfShortReal*)OCNative.OperatorNew(8);
                        try
                        {
					
						// When allocation yields null, neither the copy nor BeginScope runs, and
						// the constructor completes with a null NativeHandle.
						if(unchecked_handle != null)
						{
                        *(long*)unchecked_handle = *(long*)handle;
						
                        OCNative.BeginScope((Handle_Standard_Transient*)unchecked_handle);
						}
                        }
                        catch
                        {
                            // Frees the new block if copying or BeginScope fails, then rethrows to
                            // the outer catch.
                            OCNative.OperatorDelete(unchecked_handle);
                            throw;
                        }
                        NativeHandle = unchecked_handle;
                        _isOwner = true;
                    }
                    catch
                    {
                        // Disposes the partly built object and rethrows, so construction fails
                        // instead of returning a wrapper.
                        Dispose(true);
                        throw;
                    }
                }

        public unsafe OCTShort_HArray1OfShortReal(void* handle, bool isOwner) : base((OCDummy)null) 
                {
                    try
                    {
                        Handle_TShort_HArray1OfShortReal* unchecked_handle = (Handle_TShort_HArray1OfShortReal*)OCNative.OperatorNew(8);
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
                        // Only this assignment differs from the one-argument constructor.
                        _isOwner = isOwner;
                    }
                    catch
                    {
                        Dispose(true);
                        throw;
                    }
                }

        // For inheritance purposes only!
                public unsafe OCTShort_HArray1OfShortReal(OCDummy dummy) : base(dummy)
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
            public unsafe Handle_TShort_HArray1OfShortReal* GetHandle()
                {
                    Handle_TShort_HArray1OfShortReal* tmp = (Handle_TShort_HArray1OfShortReal*)NativeHandle;
                    return tmp;
                }
    }
}
