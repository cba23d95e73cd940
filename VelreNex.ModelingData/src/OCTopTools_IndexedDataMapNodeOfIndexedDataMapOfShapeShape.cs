/*
 * Wraps a native handle value in a managed class derived from OCTCollection_MapNode. The two
 * pointer constructors read the long at handle into the block from Module1.agch(8ul), pass it to
 * Module1.agcf, and keep it as NativeHandle. The one-argument constructor always sets _isOwner,
 * and the other copies it from isOwner. The OCDummy constructor sets NativeHandle to null without
 * copying. GetHandle returns NativeHandle cast to the typed pointer.
 */
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
/// <summary>
/// Wrapper implementation for class IndexedDataMapNodeOfIndexedDataMapOfShapeShape
/// </summary>
public class OCTopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape : OCTCollection_MapNode {

	
	/// <summary>
	/// Constructor
	/// </summary>  
	public unsafe OCTopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape(void* handle) : base((OCDummy)null)
	{
		try
		{
			// The block is eight bytes because it holds exactly the one long copied from handle,
			// and it becomes the wrapper's NativeHandle.
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape* newHandle = (global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape*)global::Module1.agch(8ul);
			// flag becomes true only once result is assigned, which tells the finally block that
			// no exception interrupted the inner try.
			bool flag = false;
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape* ptr;
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape* result;
			try
			{
				// When Module1.agch yields null, the copy and Module1.agcf are skipped, so
				// NativeHandle is null while _isOwner is still true.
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
					// This runs only if the inner try threw before flag was set, for example in
					// Module1.agcf; the exception then goes on to the outer catch.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.oyu), (void*)newHandle);
				}
			}
			NativeHandle = (void*)result;
			// This single-argument overload always claims ownership of the copied value.
			this._isOwner = true;
		}
		catch
		{
			// On any exception, the base class disposes the partly built instance before the
			// exception is rethrown, so the caller gets no object.
			base.Dispose(true);
			throw;
		}
	}

	
	/// <summary>
	/// Constructor
	/// </summary>  	
	public unsafe OCTopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		try
		{
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape* newHandle = (global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape*)global::Module1.agch(8ul);
			bool flag = false;
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape* ptr;
			global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape* result;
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
			// This is the same copy as the single-argument constructor, with ownership taken from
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
	public unsafe OCTopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape(OCDummy dummy) : base(dummy)
	{
		try
		{
			// Nothing is copied here, and NativeHandle is simply null.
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
	public new unsafe global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape* GetHandle()
	{
		// There is no null check, so this returns null after OCDummy construction or a null block.
		return (global::Handle_TopTools_IndexedDataMapNodeOfIndexedDataMapOfShapeShape*)NativeHandle;
	}

}
}
