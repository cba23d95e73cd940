/*
 * Wraps a native handle value for managed callers, on top of OCTCollection_MapNode. Both pointer
 * constructors copy one long from handle into the block returned by Module1.agch(8ul), hand it to
 * Module1.agcf, and assign it to NativeHandle. The one-argument form marks the wrapper as owner,
 * while the second lets the caller choose. Constructing with OCDummy leaves NativeHandle null, and
 * GetHandle returns whatever NativeHandle holds, cast to the typed pointer.
 */
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
/// <summary>
/// Wrapper implementation for class DataMapNodeOfDataMapOfShapeShape
/// </summary>
public class OCTopTools_DataMapNodeOfDataMapOfShapeShape : OCTCollection_MapNode {

	
	/// <summary>
	/// Constructor
	/// </summary>  
	public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeShape(void* handle) : base((OCDummy)null)
	{
		try
		{
			// This block receives the eight bytes read from handle, and it is what NativeHandle
			// will point to.
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeShape* newHandle = (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeShape*)global::Module1.agch(8ul);
			// flag is set only as the last step of the inner try, and the finally block relies on
			// it.
			bool flag = false;
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeShape* ptr;
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeShape* result;
			try
			{
				// Null from Module1.agch is not treated as an error: ptr becomes null and the
				// constructor still completes with _isOwner set.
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
					// This cleanup runs only for an exception raised before flag = true, and it
					// passes newHandle together with Module1.oyu.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.oyu), (void*)newHandle);
				}
			}
			NativeHandle = (void*)result;
			// This overload always owns the copied value.
			this._isOwner = true;
		}
		catch
		{
			// On any exception, the base class disposes this instance first and the same exception
			// is then rethrown to the caller.
			base.Dispose(true);
			throw;
		}
	}

	
	/// <summary>
	/// Constructor
	/// </summary>  	
	public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		try
		{
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeShape* newHandle = (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeShape*)global::Module1.agch(8ul);
			bool flag = false;
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeShape* ptr;
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeShape* result;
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
			// The copy is identical to the one-argument constructor; ownership comes from isOwner.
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
	public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeShape(OCDummy dummy) : base(dummy)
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
	public new unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfShapeShape* GetHandle()
	{
		// This returns null for a wrapper made through OCDummy or whose block from Module1.agch
		// was null.
		return (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeShape*)NativeHandle;
	}

}
}
