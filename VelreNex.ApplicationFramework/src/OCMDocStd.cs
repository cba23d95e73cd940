/*
 * Holds a raw native pointer with an ownership flag for managed code, hands it back typed through
 * GetHandle, and sends every disposal path through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
    public partial class OCMDocStd : IDisposable
    {
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	unsafe public void* NativeHandle;
    	protected bool _isOwner;
    	unsafe public OCMDocStd(OCMDocStd other)
    	{
    		MDocStd* result;
    		MDocStd* source = (MDocStd*)other.NativeHandle;
    		// NativeHandle takes whatever azgq returns for a request of 1, null included, since
    		// both branches below assign that same value.
    		MDocStd* allocated = (MDocStd*)(ulong)Module1.azgq(1uL);
    		if (allocated != null)
    		{
    			result = allocated;
    		}
    		else
    		{
    			result = null;
    		}
    		NativeHandle = result;
    		_isOwner = true;
    	}
    	unsafe public OCMDocStd(void* handle)
    	{
    		NativeHandle = handle;
    		// Without an explicit flag the wrapper takes ownership of the pointer it is given.
    		_isOwner = true;
    	}
    	unsafe public OCMDocStd(void* handle, bool isOwner)
    	{
    		NativeHandle = handle;
    		_isOwner = isOwner;
    	}
    	unsafe public OCMDocStd(OCDummy dummy)
    	{
    		NativeHandle = (void*)0;
    	}
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	unsafe public MDocStd* GetHandle()
    	{
    		MDocStd* nativeHandle = (MDocStd*)NativeHandle;
    		return (MDocStd*)(ulong)nativeHandle;
    	}
    	void Destruct()
    	{
    		__OCCleanUp__();
    	}
    	void FinalizeNative()
    	{
    		__OCCleanUp__();
    	}
    	[HandleProcessCorruptedStateExceptions]
    	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    	{
    		// Both branches run the same cleanup, so the disposing flag does not change what
    		// happens here.
    		if (disposing)
    		{
    			__OCCleanUp__();
    			return;
    		}
    		__OCCleanUp__();
    	}
    	public void Dispose()
    	{
    		Dispose(true);
    		GC.SuppressFinalize(this);
    	}
    }
}
