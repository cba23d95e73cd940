/*
 * Gives managed code an OCTCollection_MapNode-based wrapper around a native handle value. A
 * pointer constructor copies the eight bytes at handle into the block from Module1.agch(8ul) and
 * passes that block to Module1.agcf. The result is stored in NativeHandle, and _isOwner is true
 * unless the caller passes false. The OCDummy constructor sets only NativeHandle = null, and
 * GetHandle returns NativeHandle as the typed pointer without checking it.
 */
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
/// <summary>
/// Wrapper implementation for class DataMapNodeOfDataMapOfShapeSequenceOfShape
/// </summary>
public class OCTopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape : OCTCollection_MapNode {

	
	/// <summary>
	/// Constructor
	/// </summary>  
	public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape(void* handle) : base((OCDummy)null)
	{
		try
		{
			// Eight bytes are requested because exactly one long is read from handle and written
			// here.
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* newHandle = (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape*)global::Module1.agch(8ul);
			// flag marks a successful pass through the inner try; while it is false, the finally
			// block treats the exit as a failure.
			bool flag = false;
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* ptr;
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* result;
			try
			{
				// A null block from Module1.agch skips both the copy and Module1.agcf, which
				// leaves NativeHandle null but still owned.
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
					// Reached only on an exception inside the inner try, such as one thrown by
					// Module1.agcf; Module1.oyu and newHandle go to ___CxxCallUnwindDelDtor before
					// the exception propagates.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.oyu), (void*)newHandle);
				}
			}
			NativeHandle = (void*)result;
			// Ownership is fixed to true here, whereas the two-argument overload takes it from its
			// caller.
			this._isOwner = true;
		}
		catch
		{
			// The base Dispose(true) runs before the rethrow, so a failed construction still goes
			// through the base class's disposal.
			base.Dispose(true);
			throw;
		}
	}

	
	/// <summary>
	/// Constructor
	/// </summary>  	
	public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		try
		{
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* newHandle = (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape*)global::Module1.agch(8ul);
			bool flag = false;
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* ptr;
			global::Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* result;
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
			// Apart from taking isOwner, this constructor performs the same steps as the
			// one-argument one.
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
	public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape(OCDummy dummy) : base(dummy)
	{
		try
		{
			// No copy and no call into Module1 happen on this path; NativeHandle is simply null.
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
	public new unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape* GetHandle()
	{
		return (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeSequenceOfShape*)NativeHandle;
	}

}
}
