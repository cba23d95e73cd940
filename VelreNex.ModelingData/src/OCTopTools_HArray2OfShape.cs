/*
 * Wraps a native handle value for managed use, on top of OCMMgt_TShared. Each pointer constructor
 * reads one long from handle into the block from Module1.agch(8ul), passes the block to
 * Module1.agcf, and stores it as NativeHandle. The one-argument constructor marks it owned, and
 * the second takes isOwner. OCDummy construction leaves NativeHandle null, and GetHandle returns
 * it as the typed pointer.
 */
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
/// <summary>
/// Wrapper implementation for class HArray2OfShape
/// </summary>
public class OCTopTools_HArray2OfShape : OCMMgt_TShared {

	
	/// <summary>
	/// Constructor
	/// </summary>  
	public unsafe OCTopTools_HArray2OfShape(void* handle) : base((OCDummy)null)
	{
		try
		{
			// This eight-byte block receives the value read from handle and then serves as
			// NativeHandle.
			global::Handle_TopTools_HArray2OfShape* newHandle = (global::Handle_TopTools_HArray2OfShape*)global::Module1.agch(8ul);
			// The finally block reads this flag; it stays false if anything in the inner try
			// throws.
			bool flag = false;
			global::Handle_TopTools_HArray2OfShape* ptr;
			global::Handle_TopTools_HArray2OfShape* result;
			try
			{
				// A null result from Module1.agch skips the copy and Module1.agcf, giving a null
				// NativeHandle that is still marked owned.
				if (newHandle != null)
				{
					*(long*)newHandle = *(long*)handle;
					global::Module1.agcf((global::Handle_Standard_Transient*)newHandle);
					ptr = newHandle;
				}
				else
				{
					ptr = null;
				}
				result = ptr;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					// This call happens only on an exception path, before the exception moves on
					// to the outer catch.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.oyu), (void*)newHandle);
				}
			}
			NativeHandle = (void*)result;
			// The one-argument overload always takes ownership.
			this._isOwner = true;
		}
		catch
		{
			// The base class disposes this instance, then the original exception is rethrown.
			base.Dispose(true);
			throw;
		}
	}

	
	/// <summary>
	/// Constructor
	/// </summary>  	
	public unsafe OCTopTools_HArray2OfShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		try
		{
			global::Handle_TopTools_HArray2OfShape* newHandle = (global::Handle_TopTools_HArray2OfShape*)global::Module1.agch(8ul);
			bool flag = false;
			global::Handle_TopTools_HArray2OfShape* ptr;
			global::Handle_TopTools_HArray2OfShape* result;
			try
			{
				if (newHandle != null)
				{
					*(long*)newHandle = *(long*)handle;
					global::Module1.agcf((global::Handle_Standard_Transient*)newHandle);
					ptr = newHandle;
				}
				else
				{
					ptr = null;
				}
				result = ptr;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.oyu), (void*)newHandle);
				}
			}
			NativeHandle = (void*)result;
			// Ownership is the only difference from the one-argument constructor.
			this._isOwner = isOwner;
		}
		catch
		{
			base.Dispose(true);
			throw;
		}
	}

	
	/// <summary>
	/// Constructor that leaves the native handle unset
	/// </summary>  
	public unsafe OCTopTools_HArray2OfShape(OCDummy dummy) : base(dummy)
	{
		try
		{
			// This path makes no copy and no call into Module1.
			NativeHandle = null;
		}
		catch
		{
			base.Dispose(true);
			throw;
		}
	}

	/// <summary>
	/// Returns native handle
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public new unsafe global::Handle_TopTools_HArray2OfShape* GetHandle()
	{
		// There is no null check, so this yields null for OCDummy-built wrappers.
		return (global::Handle_TopTools_HArray2OfShape*)NativeHandle;
	}

}
}
