/*
 * Gives managed code an object around a native variable storage driver handle, built on
 * OCMDF_ASDriver. Both pointer constructors get a fresh 8-byte slot from Module1.azgq, copy the
 * caller's handle word into it, pass the slot to Module1.azgo and keep it in NativeHandle; the two
 * differ only in how _isOwner is set. The OCDummy constructor leaves NativeHandle zero.
 */
using System.ComponentModel;
namespace VelreNex
{
    public class OCMDataStd_VariableStorageDriver : OCMDF_ASDriver
    {
    	unsafe public OCMDataStd_VariableStorageDriver(void* handle)
    		: base((OCDummy)null)
    	{
    		try
    		{
    			// Eight bytes hold exactly the one long copied from handle below, so handle must
    			// point at a readable 8-byte word.
    			Handle_MDataStd_VariableStorageDriver* native = (Handle_MDataStd_VariableStorageDriver*)(ulong)Module1.azgq(8uL);
    			Handle_MDataStd_VariableStorageDriver* created;
    			Handle_MDataStd_VariableStorageDriver* result;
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
    					// A null slot means no copy and no azgo call, so the object ends up with a
    					// null NativeHandle rather than an exception.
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
    			// Any failure, including one rethrown by the inner catch after zsk, runs base
    			// Dispose(true) on the partly built object before the exception leaves the
    			// constructor.
    			base.Dispose(true);
    			throw;
    		}
    	}
    	unsafe public OCMDataStd_VariableStorageDriver(void* handle, bool isOwner)
    		: base((OCDummy)null)
    	{
    		try
    		{
    			Handle_MDataStd_VariableStorageDriver* native = (Handle_MDataStd_VariableStorageDriver*)(ulong)Module1.azgq(8uL);
    			Handle_MDataStd_VariableStorageDriver* created;
    			Handle_MDataStd_VariableStorageDriver* result;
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
    			_isOwner = isOwner;
    		}
    		catch
    		{
    			base.Dispose(true);
    			throw;
    		}
    	}
    	unsafe public OCMDataStd_VariableStorageDriver(OCDummy dummy)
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
    	unsafe public Handle_MDataStd_VariableStorageDriver* GetHandle()
    	{
    		Handle_MDataStd_VariableStorageDriver* nativeHandle = (Handle_MDataStd_VariableStorageDriver*)NativeHandle;
    		return (Handle_MDataStd_VariableStorageDriver*)(ulong)nativeHandle;
    	}
    }
}
