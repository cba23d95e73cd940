/*
 * Keeps a native TopTools_IndexedMapOfOrientedShape address in an OCTCollection_BasicMap wrapper.
 * The pointer constructors take the address as given, with _isOwner true by default or chosen by
 * the caller, and GetHandle returns it cast to the typed pointer.
 */
namespace VelreNex
{

public class OCTopTools_IndexedMapOfOrientedShape	:
	OCTCollection_BasicMap
{

	public unsafe OCTopTools_IndexedMapOfOrientedShape						(
		void*																handle )
	:
		base((OCDummy)null)
	{
		// The flag stays false until the try block completes, so a throw inside it lets the
		// finally block call base.Dispose(true) before the exception propagates.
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

	public unsafe OCTopTools_IndexedMapOfOrientedShape						(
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

	public unsafe OCTopTools_IndexedMapOfOrientedShape						(
		OCDummy																dummy )
	:
		base(dummy)
	{
		bool withExceptions = false;
		try
		{
			// No native object is attached, so GetHandle returns null.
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
  	public unsafe TopTools_IndexedMapOfOrientedShape*	GetHandle			()
	{
		TopTools_IndexedMapOfOrientedShape* ptr = (TopTools_IndexedMapOfOrientedShape*)NativeHandle;
		return ptr;
	}


}
}
