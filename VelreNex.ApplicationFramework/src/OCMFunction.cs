/*
 * Wraps a raw native function pointer together with an ownership flag; the constructors set the
 * pointer and flag, GetHandle hands the pointer back typed, and Dispose, Destruct and
 * FinalizeNative all end in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
    public partial class OCMFunction : IDisposable
    {
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	unsafe public void* NativeHandle;
    	protected bool _isOwner;
    	unsafe public OCMFunction(OCMFunction other)
    	{
    		MFunction* result;
    		MFunction* source = (MFunction*)other.NativeHandle;
    		// The new wrapper keeps the result of azgq(1) as its pointer, and a null result is
    		// stored unchanged.
    		MFunction* allocated = (MFunction*)(ulong)Module1.azgq(1uL);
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
    	unsafe public OCMFunction(void* handle)
    	{
    		NativeHandle = handle;
    		_isOwner = true;
    	}
    	unsafe public OCMFunction(void* handle, bool isOwner)
    	{
    		NativeHandle = handle;
    		_isOwner = isOwner;
    	}
    	unsafe public OCMFunction(OCDummy dummy)
    	{
    		// The OCDummy path leaves NativeHandle zero and never sets _isOwner, so the flag keeps
    		// its default of false.
    		NativeHandle = (void*)0;
    	}
    	[EditorBrowsable(EditorBrowsableState.Never)]
    	unsafe public MFunction* GetHandle()
    	{
    		MFunction* nativeHandle = (MFunction*)NativeHandle;
    		return (MFunction*)(ulong)nativeHandle;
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
    		// GC.SuppressFinalize stops the runtime from finalizing this object after the explicit
    		// dispose.
    		GC.SuppressFinalize(this);
    	}
    }
}
