/*
 * Wraps a native handle to a node of an indexed map of oriented shapes. Both pointer constructors
 * allocate a new 8-byte block, copy the caller's handle value into it, pass it to
 * NativeMethods.BeginScope and store that copy in NativeHandle; they differ only in how _isOwner
 * is set. The OCDummy constructor stores null, and GetHandle returns whichever block NativeHandle
 * holds.
 */
namespace VelreNex
{

public class OCTopTools_IndexedMapNodeOfIndexedMapOfOrientedShape	:
	OCTCollection_MapNode
{

	public unsafe OCTopTools_IndexedMapNodeOfIndexedMapOfOrientedShape						(
		void*																handle )
	:
		base((OCDummy)null)
	{
		bool withExceptions = false;
		try
		{
			Handle_TopTools_IndexedMapNodeOfIndexedMapOfOrientedShape* __ret_0;
			{
				// Eight bytes hold exactly one handle value; if Allocate returns null, the else
				// branch stores a null handle rather than throwing.
				Handle_TopTools_IndexedMapNodeOfIndexedMapOfOrientedShape* __tmp_0 = (Handle_TopTools_IndexedMapNodeOfIndexedMapOfOrientedShape*)NativeMethods.Allocate(8UL);
				bool noExcept = false;
				Handle_TopTools_IndexedMapNodeOfIndexedMapOfOrientedShape* __ret_1;
				try
				{
					// handle must point to a readable handle, because its 8 bytes are copied: if
					// it holds value X, the new block also holds X, while the caller's block stays
					// untouched.
					if (((global::System.IntPtr)__tmp_0) != ((global::System.IntPtr)0))
					{
						*(long*)__tmp_0 = *((long*)handle);
						NativeMethods.BeginScope((Handle_Standard_Transient*)__tmp_0);
						__ret_1 = __tmp_0;
					}
					else
					{
						__ret_1 = (Handle_TopTools_IndexedMapNodeOfIndexedMapOfOrientedShape*)0;
					}
					noExcept = true;
				}
				finally
				{
					// This is reached only when the copy or BeginScope threw after allocation; the
					// new block is handed with NativeMethods.DeleteHandle to
					// ___CxxCallUnwindDelDtor for deletion while the exception unwinds.
					if (!noExcept)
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

	public unsafe OCTopTools_IndexedMapNodeOfIndexedMapOfOrientedShape						(
		void*																handle,
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool																isOwner )
	:
		base((OCDummy)null)
	{
		bool withExceptions = false;
		try
		{
			Handle_TopTools_IndexedMapNodeOfIndexedMapOfOrientedShape* __ret_2;
			{
				Handle_TopTools_IndexedMapNodeOfIndexedMapOfOrientedShape* __tmp_2 = (Handle_TopTools_IndexedMapNodeOfIndexedMapOfOrientedShape*)NativeMethods.Allocate(8UL);
				bool noExcept_ = false;
				Handle_TopTools_IndexedMapNodeOfIndexedMapOfOrientedShape* __ret_3;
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
						__ret_3 = (Handle_TopTools_IndexedMapNodeOfIndexedMapOfOrientedShape*)0;
					}
					noExcept_ = true;
				}
				finally
				{
					if (!noExcept_)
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

	public unsafe OCTopTools_IndexedMapNodeOfIndexedMapOfOrientedShape						(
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
  	public unsafe Handle_TopTools_IndexedMapNodeOfIndexedMapOfOrientedShape*	GetHandle			()
	{
		// Returns the copied handle block, not the address the constructor received.
		Handle_TopTools_IndexedMapNodeOfIndexedMapOfOrientedShape* ptr = (Handle_TopTools_IndexedMapNodeOfIndexedMapOfOrientedShape*)NativeHandle;
		return ptr;
	}


}
}
