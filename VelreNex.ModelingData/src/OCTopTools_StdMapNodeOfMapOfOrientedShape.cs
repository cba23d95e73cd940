/*
 * Wraps a handle to a node of a map of oriented shapes as an OCTCollection_MapNode. The pointer
 * constructors do not keep the argument itself: they allocate 8 bytes, copy the handle value it
 * points to, call NativeMethods.BeginScope on the copy and store the copy in NativeHandle, with
 * _isOwner true or chosen by the caller. The OCDummy constructor stores null, which GetHandle then
 * returns.
 */
namespace VelreNex
{

public class OCTopTools_StdMapNodeOfMapOfOrientedShape	:
	OCTCollection_MapNode
{

	public unsafe OCTopTools_StdMapNodeOfMapOfOrientedShape						(
		void*																handle )
	:
		base((OCDummy)null)
	{
		bool withExceptions = false;
		try
		{
			Handle_TopTools_StdMapNodeOfMapOfOrientedShape* __ret_0;
			{
				// One handle value fits in 8 bytes; when Allocate returns null, no copy is made
				// and the wrapper is left with a null handle.
				Handle_TopTools_StdMapNodeOfMapOfOrientedShape* __tmp_0 = (Handle_TopTools_StdMapNodeOfMapOfOrientedShape*)NativeMethods.Allocate(8UL);
				bool noExcept_3 = false;
				Handle_TopTools_StdMapNodeOfMapOfOrientedShape* __ret_1;
				try
				{
					// handle is dereferenced, so it must point to valid handle storage; the copy
					// holds the same pointer value as the caller's handle but lives in its own
					// block.
					if (((global::System.IntPtr)__tmp_0) != ((global::System.IntPtr)0))
					{
						*(long*)__tmp_0 = *((long*)handle);
						NativeMethods.BeginScope((Handle_Standard_Transient*)__tmp_0);
						__ret_1 = __tmp_0;
					}
					else
					{
						__ret_1 = (Handle_TopTools_StdMapNodeOfMapOfOrientedShape*)0;
					}
					noExcept_3 = true;
				}
				finally
				{
					// If the copy or BeginScope threw, noExcept_3 is still false, and the new
					// block is passed with NativeMethods.DeleteHandle to ___CxxCallUnwindDelDtor
					// for deletion.
					if (!noExcept_3)
					{
						NativeMethods.___CxxCallUnwindDelDtor(&NativeMethods.DeleteHandle, (void*)__tmp_0);
					}
				}
				__ret_0 = __ret_1;
			}
			NativeHandle = (void*)__ret_0;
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

	public unsafe OCTopTools_StdMapNodeOfMapOfOrientedShape						(
		void*																handle,
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool																isOwner )
	:
		base((OCDummy)null)
	{
		bool withExceptions = false;
		try
		{
			Handle_TopTools_StdMapNodeOfMapOfOrientedShape* __ret_2;
			{
				Handle_TopTools_StdMapNodeOfMapOfOrientedShape* __tmp_2 = (Handle_TopTools_StdMapNodeOfMapOfOrientedShape*)NativeMethods.Allocate(8UL);
				bool noExcept_4 = false;
				Handle_TopTools_StdMapNodeOfMapOfOrientedShape* __ret_3;
				try
				{
					if (((global::System.IntPtr)__tmp_2) != ((global::System.IntPtr)0))
					{
						*(long*)__tmp_2 = *((long*)handle);
						NativeMethods.BeginScope((Handle_Standard_Transient*)__tmp_2);
						__ret_3 = __tmp_2;
					}
					else
					{
						__ret_3 = (Handle_TopTools_StdMapNodeOfMapOfOrientedShape*)0;
					}
					noExcept_4 = true;
				}
				finally
				{
					if (!noExcept_4)
					{
						NativeMethods.___CxxCallUnwindDelDtor(&NativeMethods.DeleteHandle, (void*)__tmp_2);
					}
				}
				__ret_2 = __ret_3;
			}
			NativeHandle = (void*)__ret_2;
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

	public unsafe OCTopTools_StdMapNodeOfMapOfOrientedShape						(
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
  	public unsafe Handle_TopTools_StdMapNodeOfMapOfOrientedShape*	GetHandle			()
	{
		// Returns the address of the copied handle block, not the node and not the pointer given
		// to the constructor.
		Handle_TopTools_StdMapNodeOfMapOfOrientedShape* ptr = (Handle_TopTools_StdMapNodeOfMapOfOrientedShape*)NativeHandle;
		return ptr;
	}


}
}
