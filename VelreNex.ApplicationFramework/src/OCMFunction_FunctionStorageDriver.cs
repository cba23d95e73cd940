/*
 * Managed wrapper for a native function storage driver handle, derived from OCMDF_ASDriver. Each
 * pointer constructor allocates an 8-byte handle slot through Module1.azgq, copies the caller's
 * handle word into it and passes it to Module1.azgo before storing it in NativeHandle. All of this
 * runs inside a try whose catch calls base Dispose(true) and rethrows. The OCDummy constructor
 * only zeroes NativeHandle.
 */
using System.ComponentModel;
namespace VelreNex
{
    public class OCMFunction_FunctionStorageDriver : OCMDF_ASDriver
    {
    	unsafe public OCMFunction_FunctionStorageDriver(void* handle)
    		: base((OCDummy)null)
    	{
    		try
    		{
    			// The slot size matches the single long copied from handle, so the handle argument
    			// must point at no fewer than 8 readable bytes.
    			Handle_MFunction_FunctionStorageDriver* native = (Handle_MFunction_FunctionStorageDriver*)(ulong)Module1.azgq(8uL);
    			Handle_MFunction_FunctionStorageDriver* created;
    			Handle_MFunction_FunctionStorageDriver* result;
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
    			_isOwner = true;
    		}
    		catch
    		{
    			base.Dispose(true);
    			throw;
    		}
    	}
    	unsafe public OCMFunction_FunctionStorageDriver(void* handle, bool isOwner)
    		: base((OCDummy)null)
    	{
    		try
    		{
    			Handle_MFunction_FunctionStorageDriver* native = (Handle_MFunction_FunctionStorageDriver*)(ulong)Module1.azgq(8uL);
    			Handle_MFunction_FunctionStorageDriver* created;
    			Handle_MFunction_FunctionStorageDriver* result;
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
    				// On failure the inner handler gives the slot to zsk before rethrowing to the
    				// outer handler.
    				Module1.zsk(native);
    				throw;
    			}
    			NativeHandle = result;
    			_isOwner = isOwner;
    		}
    		catch
    		{
    			base.Dispose(true);
    			throw;
    		}
    	}
    	unsafe public OCMFunction_FunctionStorageDriver(OCDummy dummy)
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
    	unsafe public Handle_MFunction_FunctionStorageDriver* GetHandle()
    	{
    		Handle_MFunction_FunctionStorageDriver* nativeHandle = (Handle_MFunction_FunctionStorageDriver*)NativeHandle;
    		// The cast through ulong leaves the pointer value unchanged, so a wrapper built with
    		// OCDummy returns null here.
    		return (Handle_MFunction_FunctionStorageDriver*)(ulong)nativeHandle;
    	}
    }
}
