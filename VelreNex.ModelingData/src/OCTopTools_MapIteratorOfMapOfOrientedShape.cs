/*
 * Wraps a native TopTools_MapIteratorOfMapOfOrientedShape as an OCTCollection_BasicMapIterator. It
 * stores the given address directly in NativeHandle, with _isOwner set to true or chosen by the
 * caller, and returns it typed from GetHandle.
 */
namespace VelreNex
{

public class OCTopTools_MapIteratorOfMapOfOrientedShape	:
	OCTCollection_BasicMapIterator
{

	public unsafe OCTopTools_MapIteratorOfMapOfOrientedShape						(
		void*																handle )
	:
		base((OCDummy)null)
	{
		// withExceptions records that the try block finished; until then, the finally block would
		// dispose the base object with base.Dispose(true) if an exception escaped.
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

	public unsafe OCTopTools_MapIteratorOfMapOfOrientedShape						(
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

	public unsafe OCTopTools_MapIteratorOfMapOfOrientedShape						(
		OCDummy																dummy )
	:
		base(dummy)
	{
		bool withExceptions = false;
		try
		{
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
  	public unsafe TopTools_MapIteratorOfMapOfOrientedShape*	GetHandle			()
	{
		// The cast is unchecked, so on a wrapper built through OCDummy this returns null.
		TopTools_MapIteratorOfMapOfOrientedShape* ptr = (TopTools_MapIteratorOfMapOfOrientedShape*)NativeHandle;
		return ptr;
	}


}
}
