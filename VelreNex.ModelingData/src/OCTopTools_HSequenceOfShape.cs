/*
 * Wraps a native handle value in a partial managed class derived from OCMMgt_TShared. A pointer
 * constructor copies eight bytes from handle into the block from Module1.agch(8ul), gives the
 * block to Module1.agcf, and assigns it to NativeHandle. _isOwner is true unless the two-argument
 * overload receives false. The OCDummy constructor leaves NativeHandle null, and GetHandle returns
 * NativeHandle cast to the typed pointer.
 */
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
/// <summary>
/// Wrapper implementation for class HSequenceOfShape
/// </summary>
public partial class OCTopTools_HSequenceOfShape : OCMMgt_TShared {

	
	/// <summary>
	/// Constructor
	/// </summary>  
	public unsafe OCTopTools_HSequenceOfShape(void* handle) : base((OCDummy)null)
	{
		try
		{
			// The requested size 8 equals the one long that is copied from handle into this block.
			global::Handle_TopTools_HSequenceOfShape* newHandle = (global::Handle_TopTools_HSequenceOfShape*)global::Module1.agch(8ul);
			// flag records that the inner try completed, so the finally block runs its cleanup
			// only after an exception.
			bool flag = false;
			global::Handle_TopTools_HSequenceOfShape* ptr;
			global::Handle_TopTools_HSequenceOfShape* result;
			try
			{
				// A null block skips the copy and Module1.agcf, and the wrapper ends with a null
				// NativeHandle while still marked owned.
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
					// Runs only when an exception escapes the inner try, for example from
					// Module1.agcf.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.oyu), (void*)newHandle);
				}
			}
			NativeHandle = (void*)result;
			// This overload always owns the copied value.
			this._isOwner = true;
		}
		catch
		{
			// Disposal goes through the base class before rethrowing, so a failed constructor
			// still releases what the base holds.
			base.Dispose(true);
			throw;
		}
	}

	
	/// <summary>
	/// Constructor
	/// </summary>  	
	public unsafe OCTopTools_HSequenceOfShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		try
		{
			global::Handle_TopTools_HSequenceOfShape* newHandle = (global::Handle_TopTools_HSequenceOfShape*)global::Module1.agch(8ul);
			bool flag = false;
			global::Handle_TopTools_HSequenceOfShape* ptr;
			global::Handle_TopTools_HSequenceOfShape* result;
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
			// The steps are the same as in the one-argument constructor, apart from caller-chosen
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
	public unsafe OCTopTools_HSequenceOfShape(OCDummy dummy) : base(dummy)
	{
		try
		{
			// On this path NativeHandle is null and nothing is copied.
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
	public new unsafe global::Handle_TopTools_HSequenceOfShape* GetHandle()
	{
		// The result is null after OCDummy construction or a null block.
		return (global::Handle_TopTools_HSequenceOfShape*)NativeHandle;
	}

}
}
