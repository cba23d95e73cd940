/*
 * Represents a native TopTools_MapOfShape as an OCTCollection_BasicMap. The address passed to a
 * pointer constructor is kept unchanged in NativeHandle, and GetHandle casts it back.
 */
namespace VelreNex
{

public class OCTopTools_MapOfShape	:
	OCTCollection_BasicMap
{

	public unsafe OCTopTools_MapOfShape						(
		void*													handle )
	:
		base((OCDummy)null)
	{
		// This is set last in the try block, so an exception before it makes the finally block
		// call base.Dispose(true) and release what was built.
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

	public unsafe OCTopTools_MapOfShape						(
		void*													handle,
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool													isOwner )
	:
		base((OCDummy)null)
	{
		bool withExceptions = false;
		try
		{
			// The two-argument form lets the caller decline ownership by passing isOwner false,
			// while the one-argument form always sets it to true.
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

	public unsafe OCTopTools_MapOfShape						(
		OCDummy													dummy )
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
  	public unsafe TopTools_MapOfShape*	GetHandle			()
	{
		TopTools_MapOfShape* ptr = (TopTools_MapOfShape*)NativeHandle;
		return ptr;
	}


}
}
