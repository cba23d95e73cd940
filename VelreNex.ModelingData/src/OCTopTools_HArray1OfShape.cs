/*
 * Wraps a native handle value in a managed class derived from OCMMgt_TShared. Each pointer
 * constructor copies one long from handle into the block returned by Module1.agch(8ul) and passes
 * that block to Module1.agcf. The block then becomes NativeHandle, with _isOwner true or taken
 * from isOwner. The OCDummy constructor leaves NativeHandle null, and GetHandle casts it back to
 * the typed pointer.
 */
using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
/// <summary>
/// Wrapper implementation for class HArray1OfShape
/// </summary>
public class OCTopTools_HArray1OfShape : OCMMgt_TShared {

	
	/// <summary>
	/// Constructor
	/// </summary>  
	public unsafe OCTopTools_HArray1OfShape(void* handle) : base((OCDummy)null)
	{
		try
		{
			// The block is eight bytes because it receives exactly one long read from handle.
			global::Handle_TopTools_HArray1OfShape* newHandle = (global::Handle_TopTools_HArray1OfShape*)global::Module1.agch(8ul);
			// flag becomes true only after result is assigned; the finally block uses it to detect
			// an exception.
			bool flag = false;
			global::Handle_TopTools_HArray1OfShape* ptr;
			global::Handle_TopTools_HArray1OfShape* result;
			try
			{
				// A null block leaves ptr, result and NativeHandle null, yet the constructor still
				// finishes normally.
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
					// Runs only if the inner try threw before flag = true; newHandle is passed
					// with Module1.oyu.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.oyu), (void*)newHandle);
				}
			}
			NativeHandle = (void*)result;
			// Ownership is always claimed here, unlike in the two-argument overload.
			this._isOwner = true;
		}
		catch
		{
			// A failed construction is disposed through the base class and the exception is
			// rethrown.
			base.Dispose(true);
			throw;
		}
	}

	
	/// <summary>
	/// Constructor
	/// </summary>  	
	public unsafe OCTopTools_HArray1OfShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		try
		{
			global::Handle_TopTools_HArray1OfShape* newHandle = (global::Handle_TopTools_HArray1OfShape*)global::Module1.agch(8ul);
			bool flag = false;
			global::Handle_TopTools_HArray1OfShape* ptr;
			global::Handle_TopTools_HArray1OfShape* result;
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
			// The steps match the one-argument constructor, with ownership supplied by the caller.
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
	public unsafe OCTopTools_HArray1OfShape(OCDummy dummy) : base(dummy)
	{
		try
		{
			// No native value is copied on this path.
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
	public new unsafe global::Handle_TopTools_HArray1OfShape* GetHandle()
	{
		// Returns null for an OCDummy-built wrapper or after a null block from Module1.agch.
		return (global::Handle_TopTools_HArray1OfShape*)NativeHandle;
	}

}
}
