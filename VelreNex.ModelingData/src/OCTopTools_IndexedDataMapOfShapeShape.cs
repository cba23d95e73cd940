/*
 * Wraps a native TopTools_IndexedDataMapOfShapeShape pointer as an OCTCollection_BasicMap. Each
 * pointer constructor stores the address unchanged in NativeHandle along with the _isOwner flag,
 * and GetHandle casts it back to the typed pointer without any check.
 */
namespace VelreNex
{

public class OCTopTools_IndexedDataMapOfShapeShape	:
	OCTCollection_BasicMap
{

	public unsafe OCTopTools_IndexedDataMapOfShapeShape						(
		void*															handle )
	:
		base((OCDummy)null)
	{
		// This becomes true only after every assignment in the try block has run; if one throws
		// first, the finally block calls base.Dispose(true) so the partly built wrapper is
		// released before the exception leaves the constructor.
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

	public unsafe OCTopTools_IndexedDataMapOfShapeShape						(
		void*															handle,
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool															isOwner )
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

	public unsafe OCTopTools_IndexedDataMapOfShapeShape						(
		OCDummy															dummy )
	:
		base(dummy)
	{
		bool withExceptions = false;
		try
		{
			// The OCDummy path builds an empty wrapper, so GetHandle on it returns a null pointer.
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
  	public unsafe TopTools_IndexedDataMapOfShapeShape*	GetHandle			()
	{
		TopTools_IndexedDataMapOfShapeShape* ptr = (TopTools_IndexedDataMapOfShapeShape*)NativeHandle;
		return ptr;
	}


}
}
