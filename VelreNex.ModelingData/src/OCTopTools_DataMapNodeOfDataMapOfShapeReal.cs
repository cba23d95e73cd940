/*
 * Wraps a native handle value in a managed object built on OCTCollection_MapNode. The two pointer
 * constructors read eight bytes from the given handle into the block returned by
 * Module1.agch(8ul), pass that block to Module1.agcf, and keep it as NativeHandle. The OCDummy
 * constructor skips all of that and leaves NativeHandle null. GetHandle casts NativeHandle back to
 * the typed pointer, and _isOwner records whether this wrapper owns it.
 */
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
/// <summary>
/// Wrapper implementation for class DataMapNodeOfDataMapOfShapeReal
/// </summary>
public class OCTopTools_DataMapNodeOfDataMapOfShapeReal : OCTCollection_MapNode {

	
	/// <summary>
	/// Constructor
	/// </summary>  
	public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeReal(void* handle) : base((OCDummy)null)
	{
		try
		{
			// The size argument 8 matches the single long copied from handle below, and this
			// pointer becomes the wrapper's NativeHandle.
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeReal* newHandle = (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeReal*)global::Module1.agch(8ul);
			// flag turns true only after result is assigned, so the finally block below can tell a
			// normal exit from an exception thrown inside the inner try.
			bool flag = false;
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeReal* ptr;
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeReal* result;
			try
			{
				// If Module1.agch returned null, nothing is copied and Module1.agcf is not called;
				// result stays null, so NativeHandle ends up null while _isOwner is still set.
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
					// Runs only when an exception left the inner try before flag was set, for
					// example from Module1.agcf; the exception then continues to the outer catch.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.oyu), (void*)newHandle);
				}
			}
			NativeHandle = (void*)result;
			// The one-argument form always claims ownership; callers that must not own the value
			// use the overload that takes isOwner.
			this._isOwner = true;
		}
		catch
		{
			// Any failure disposes the partly built wrapper through the base class and then
			// rethrows, so no half-initialized instance reaches the caller.
			base.Dispose(true);
			throw;
		}
	}

	
	/// <summary>
	/// Constructor
	/// </summary>  	
	public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		try
		{
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeReal* newHandle = (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeReal*)global::Module1.agch(8ul);
			bool flag = false;
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeReal* ptr;
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeReal* result;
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
			// Same copy sequence as the one-argument constructor; only the ownership value
			// differs.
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
	public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeReal(OCDummy dummy) : base(dummy)
	{
		try
		{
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
	public new unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfShapeReal* GetHandle()
	{
		// There is no null check: after the OCDummy constructor, or when Module1.agch returned
		// null, this returns null.
		return (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeReal*)NativeHandle;
	}

}
}
