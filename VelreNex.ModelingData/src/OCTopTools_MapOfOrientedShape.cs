/*
 * Represents a native TopTools_MapOfOrientedShape through an OCTCollection_BasicMap. It holds the
 * pointer the caller passes in NativeHandle and the ownership choice in _isOwner, and GetHandle
 * returns that same pointer typed.
 */
namespace VelreNex
{

public class OCTopTools_MapOfOrientedShape	:
	OCTCollection_BasicMap
{

	public unsafe OCTopTools_MapOfOrientedShape						(
		void*														handle )
	:
		base((OCDummy)null)
	{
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

	public unsafe OCTopTools_MapOfOrientedShape						(
		void*														handle,
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool														isOwner )
	:
		base((OCDummy)null)
	{
		// This guards construction: unless the try block completes and sets this flag, the finally
		// block disposes the base part with base.Dispose(true).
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

	public unsafe OCTopTools_MapOfOrientedShape						(
		OCDummy														dummy )
	:
		base(dummy)
	{
		bool withExceptions = false;
		try
		{
			// Nothing is attached here, so GetHandle later yields null.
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
  	public unsafe TopTools_MapOfOrientedShape*	GetHandle			()
	{
		TopTools_MapOfOrientedShape* ptr = (TopTools_MapOfOrientedShape*)NativeHandle;
		return ptr;
	}


}
}
