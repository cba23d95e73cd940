/*
 * Wraps a native iterator over a map of shapes as an OCTCollection_BasicMapIterator. The pointer
 * constructors keep the address as passed, without copying, and differ only in whether _isOwner is
 * fixed to true or taken from the caller.
 */
namespace VelreNex
{

public class OCTopTools_MapIteratorOfMapOfShape	:
	OCTCollection_BasicMapIterator
{

	public unsafe OCTopTools_MapIteratorOfMapOfShape						(
		void*																handle )
	:
		base((OCDummy)null)
	{
		// If anything in the try block throws before this flag is set, the finally block calls
		// base.Dispose(true) to release the partly built wrapper.
		bool withExceptions = false;
		try
		{
			NativeHandle = handle;
			_isOwner = true;
			withExceptions = true;
		}
		finally
		{
			if (!withExceptions)
            {
                base.Dispose(true);
            }
		}
	}

	public unsafe OCTopTools_MapIteratorOfMapOfShape						(
		void*																handle,
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool																isOwner )
	:
		base((OCDummy)null)
	{
		bool withExceptions = false;
		try
		{
			NativeHandle = handle;
			_isOwner = isOwner;
			withExceptions = true;
		}
		finally
		{
			if (!withExceptions)
            {
                base.Dispose(true);
            }
		}
	}

	public unsafe OCTopTools_MapIteratorOfMapOfShape						(
		OCDummy																dummy )
	:
		base(dummy)
	{
		bool withExceptions = false;
		try
		{
			// An iterator built through OCDummy has a null NativeHandle.
			NativeHandle = (void*)0;
			withExceptions = true;
		}
		finally
		{
			if (!withExceptions)
            {
                base.Dispose(true);
            }
		}
	}


	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  	public unsafe TopTools_MapIteratorOfMapOfShape*	GetHandle			()
	{
		TopTools_MapIteratorOfMapOfShape* ptr = (TopTools_MapIteratorOfMapOfShape*)NativeHandle;
		return ptr;
	}


}
}
