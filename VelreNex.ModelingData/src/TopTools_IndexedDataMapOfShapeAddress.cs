using System.Runtime.InteropServices;
using VelreNex;

namespace VelreNex
{
/// <summary>
/// Wrapper implementation for class TopTools_IndexedDataMapOfShapeAddress
/// </summary>
public class OCTopTools_IndexedDataMapOfShapeAddress : OCTCollection_BasicMap {

	
	/// <summary>
	/// Constructor
	/// </summary>  	
	public unsafe OCTopTools_IndexedDataMapOfShapeAddress(void* handle) : base((OCDummy)null) 
	{
		try 
		{
			// Unlike the handle-based wrappers, this map stores the caller's pointer directly with
			// no copy and claims ownership of it.
			NativeHandle = handle;
			_isOwner = true;
		}
		catch 
		{
			base.Dispose(true);
			throw;
		}
	}
	
	/// <summary>
	/// Constructor
	/// </summary> 
	public unsafe OCTopTools_IndexedDataMapOfShapeAddress(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) 
	{
		try 
		{
			// The pointer is stored as given; isOwner decides whether this wrapper is treated as
			// owning it.
			NativeHandle  = handle;
			_isOwner = isOwner;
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
	public unsafe OCTopTools_IndexedDataMapOfShapeAddress(OCDummy dummy) :base(dummy)
	{
		try
		{
			// Creates a wrapper with no native map attached.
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
	public new unsafe global::TopTools_IndexedDataMapOfShapeAddress* GetHandle()
	{
		// Returns the stored pointer itself, not a handle object.
		return (global::TopTools_IndexedDataMapOfShapeAddress*)NativeHandle;
	}

}
}
