/*
 * Wraps a native handle value in a managed object derived from OCTCollection_MapNode. Both pointer
 * constructors copy the long stored at handle into the block from Module1.agch(8ul), pass that
 * block to Module1.agcf, and keep it as NativeHandle. The one-argument form sets _isOwner to true,
 * and the other takes isOwner. The OCDummy constructor only sets NativeHandle to null. GetHandle
 * returns NativeHandle cast to the typed pointer with no null check.
 */
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
/// <summary>
/// Wrapper implementation for class IndexedDataMapNodeOfIndexedDataMapOfShapeAddress
/// </summary>
public class OCTopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress : OCTCollection_MapNode {

	
	/// <summary>
	/// Constructor
	/// </summary>  
	public unsafe OCTopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress(void* handle) : base((OCDummy)null)
	{
		try
		{
			// Eight bytes hold the single long read from handle, and this block later becomes
			// NativeHandle.
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* newHandle = (global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress*)global::Module1.agch(8ul);
			// flag is set only as the final step of the inner try, and the finally block below
			// branches on it.
			bool flag = false;
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* ptr;
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* result;
			try
			{
				// If Module1.agch returns null, the copy and Module1.agcf are skipped, and
				// NativeHandle is null while _isOwner remains true.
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
					// Reached only when an exception left the inner try early, such as one thrown
					// by Module1.agcf; the exception then continues outward.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.oyu), (void*)newHandle);
				}
			}
			NativeHandle = (void*)result;
			// The one-argument constructor always takes ownership of the copied value.
			this._isOwner = true;
		}
		catch
		{
			// Any exception makes the base class dispose this instance before it is rethrown, so
			// no partial wrapper is returned.
			base.Dispose(true);
			throw;
		}
	}

	
	/// <summary>
	/// Constructor
	/// </summary>  	
	public unsafe OCTopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		try
		{
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* newHandle = (global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress*)global::Module1.agch(8ul);
			bool flag = false;
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* ptr;
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* result;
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
			// This constructor matches the one-argument one except that ownership comes from
			// isOwner.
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
	public unsafe OCTopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress(OCDummy dummy) : base(dummy)
	{
		try
		{
			// No handle is copied and Module1 is not called on this path.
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
	public new unsafe global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress* GetHandle()
	{
		// This returns null for a wrapper built with OCDummy or one whose block was null.
		return (global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeAddress*)NativeHandle;
	}

}
}
