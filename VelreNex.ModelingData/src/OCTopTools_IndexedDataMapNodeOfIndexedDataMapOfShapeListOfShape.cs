/*
 * Wraps a native handle value for managed callers through an OCTCollection_MapNode-derived class.
 * A pointer constructor copies one long from handle into the block returned by Module1.agch(8ul),
 * passes the block to Module1.agcf, and stores it in NativeHandle. _isOwner is true for the
 * one-argument form and follows isOwner for the other. Constructing with OCDummy leaves
 * NativeHandle null. GetHandle returns NativeHandle as the typed pointer without checking it.
 */
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
/// <summary>
/// Wrapper implementation for class IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape
/// </summary>
public class OCTopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape : OCTCollection_MapNode {

	
	/// <summary>
	/// Constructor
	/// </summary>  
	public unsafe OCTopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape(void* handle) : base((OCDummy)null)
	{
		try
		{
			// The argument 8 matches the one long copied from handle, and the returned block is
			// what NativeHandle will hold.
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape* newHandle = (global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape*)global::Module1.agch(8ul);
			// Until this is set true at the end of the inner try, the finally block treats the
			// exit as caused by an exception.
			bool flag = false;
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape* ptr;
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape* result;
			try
			{
				// A null block is accepted: ptr and result become null, Module1.agcf is skipped,
				// and the constructor completes with a null NativeHandle.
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
					// This call happens only on the exception path, with Module1.oyu and
					// newHandle, before the exception reaches the outer catch.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.oyu), (void*)newHandle);
				}
			}
			NativeHandle = (void*)result;
			// Ownership is fixed to true here, while the two-argument overload lets the caller
			// decide.
			this._isOwner = true;
		}
		catch
		{
			// A failure during construction disposes the instance through the base class before
			// rethrowing the same exception.
			base.Dispose(true);
			throw;
		}
	}

	
	/// <summary>
	/// Constructor
	/// </summary>  	
	public unsafe OCTopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		try
		{
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape* newHandle = (global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape*)global::Module1.agch(8ul);
			bool flag = false;
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape* ptr;
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape* result;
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
			// The steps match the one-argument constructor; only the ownership source differs.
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
	public unsafe OCTopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape(OCDummy dummy) : base(dummy)
	{
		try
		{
			// This path makes no copy and no Module1 call.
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
	public new unsafe global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape* GetHandle()
	{
		// The result is null after OCDummy construction or a null block from Module1.agch.
		return (global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeListOfShape*)NativeHandle;
	}

}
}
