/*
 * Wraps a native handle value in a managed class derived from OCMMgt_TShared. The pointer
 * constructors copy the eight bytes at handle into the block from Module1.agch(8ul) and pass it to
 * Module1.agcf. They then save it in NativeHandle and record ownership in _isOwner. The OCDummy
 * constructor only nulls NativeHandle. GetHandle exposes NativeHandle as the typed pointer without
 * checks.
 */
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
/// <summary>
/// Wrapper implementation for class HArray1OfListOfShape
/// </summary>
public class OCTopTools_HArray1OfListOfShape : OCMMgt_TShared {

	
	/// <summary>
	/// Constructor
	/// </summary>  
	public unsafe OCTopTools_HArray1OfListOfShape(void* handle) : base((OCDummy)null)
	{
		try
		{
			// The size 8 fits the single long copied into this block from handle.
			global::Handle_TopTools_HArray1OfListOfShape* newHandle = (global::Handle_TopTools_HArray1OfListOfShape*)global::Module1.agch(8ul);
			// While flag is false, the finally block treats leaving the inner try as a failure.
			bool flag = false;
			global::Handle_TopTools_HArray1OfListOfShape* ptr;
			global::Handle_TopTools_HArray1OfListOfShape* result;
			try
			{
				// When the block is null, the copy and Module1.agcf are skipped, and the wrapper
				// keeps a null NativeHandle.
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
					// Taken only when Module1.agcf or the copy throws; the exception then reaches
					// the outer catch.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.oyu), (void*)newHandle);
				}
			}
			NativeHandle = (void*)result;
			// The single-argument constructor always takes ownership.
			this._isOwner = true;
		}
		catch
		{
			// The base class disposes the instance before the exception is rethrown.
			base.Dispose(true);
			throw;
		}
	}

	
	/// <summary>
	/// Constructor
	/// </summary>  	
	public unsafe OCTopTools_HArray1OfListOfShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		try
		{
			global::Handle_TopTools_HArray1OfListOfShape* newHandle = (global::Handle_TopTools_HArray1OfListOfShape*)global::Module1.agch(8ul);
			bool flag = false;
			global::Handle_TopTools_HArray1OfListOfShape* ptr;
			global::Handle_TopTools_HArray1OfListOfShape* result;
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
			// Only this assignment differs from the one-argument constructor: the caller decides
			// ownership.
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
	public unsafe OCTopTools_HArray1OfListOfShape(OCDummy dummy) : base(dummy)
	{
		try
		{
			// This path performs no copy and makes no Module1 calls.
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
	public new unsafe global::Handle_TopTools_HArray1OfListOfShape* GetHandle()
	{
		// The result is null after OCDummy construction or after a null block from Module1.agch.
		return (global::Handle_TopTools_HArray1OfListOfShape*)NativeHandle;
	}

}
}
