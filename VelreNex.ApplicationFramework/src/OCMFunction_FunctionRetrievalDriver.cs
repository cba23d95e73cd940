/*
 * Exposes a native function retrieval driver handle to managed code as a subclass of
 * OCMDF_ARDriver. The pointer constructors allocate an 8-byte slot with Module1.azgq, copy one
 * long from the given handle into it, pass the slot to Module1.azgo and store it in NativeHandle.
 * GetHandle returns that pointer cast to the handle type.
 */
using System.ComponentModel;
namespace VelreNex
{
    public class OCMFunction_FunctionRetrievalDriver : OCMDF_ARDriver
    {
    	unsafe public OCMFunction_FunctionRetrievalDriver(void* handle)
    		: base((OCDummy)null)
    	{
    		try
    		{
    			Handle_MFunction_FunctionRetrievalDriver* native = (Handle_MFunction_FunctionRetrievalDriver*)(ulong)Module1.azgq(8uL);
    			Handle_MFunction_FunctionRetrievalDriver* created;
    			Handle_MFunction_FunctionRetrievalDriver* result;
    			try
    			{
    				// Only the first 8 bytes at handle are read; when the slot is null, the copy
    				// and the azgo call are skipped and the stored result stays null.
    				if (native != null)
    				{
    					*(long*)native = *(long*)handle;
    					Module1.azgo((Handle_Standard_Transient*)native);
    					created = native;
    				}
    				else
    				{
    					created = null;
    				}
    				result = created;
    			}
    			catch
    			{
    				// If the copy or azgo throws, zsk receives the slot and the original exception
    				// is rethrown unchanged.
    				Module1.zsk(native);
    				throw;
    			}
    			NativeHandle = result;
    			_isOwner = true;
    		}
    		catch
    		{
    			base.Dispose(true);
    			throw;
    		}
    	}
    	unsafe public OCMFunction_FunctionRetrievalDriver(void* handle, bool isOwner)
    		: base((OCDummy)null)
    	{
    		try
    		{
    			Handle_MFunction_FunctionRetrievalDriver* native = (Handle_MFunction_FunctionRetrievalDriver*)(ulong)Module1.azgq(8uL);
    			Handle_MFunction_FunctionRetrievalDriver* created;
    			Handle_MFunction_FunctionRetrievalDriver* result;
    			try
    			{
    				if (native != null)
    				{
    					*(long*)native = *(long*)handle;
    					Module1.azgo((Handle_Standard_Transient*)native);
    					created = native;
    				}
    				else
    				{
    					created = null;
    				}
    				result = created;
    			}
    			catch
    			{
    				Module1.zsk(native);
    				throw;
    			}
    			NativeHandle = result;
    			// Here the caller sets ownership, whereas the single-argument overload always sets
    			// it to true.
    			_isOwner = isOwner;
    		}
    		catch
    		{
    			base.Dispose(true);
    			throw;
    		}
    	}
    	unsafe public OCMFunction_FunctionRetrievalDriver(OCDummy dummy)
    		: base(dummy)
    	{
    		try
    		{
    			NativeHandle = (void*)0;
    		}
    		catch
    		{
    			base.Dispose(true);
    			throw;
    		}
    	}
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	unsafe public Handle_MFunction_FunctionRetrievalDriver* GetHandle()
    	{
    		Handle_MFunction_FunctionRetrievalDriver* nativeHandle = (Handle_MFunction_FunctionRetrievalDriver*)NativeHandle;
    		return (Handle_MFunction_FunctionRetrievalDriver*)(ulong)nativeHandle;
    	}
    }
}
