/*
 * Wraps a handle to a node of a list of shapes as an OCTCollection_MapNode. Both pointer
 * constructors build a private copy of the handle: they allocate 8 bytes, copy the value the
 * argument points to, call NativeMethods.BeginScope on the copy and store it in NativeHandle, and
 * they undo the allocation if a step throws. The OCDummy constructor attaches nothing.
 */
namespace VelreNex
{

public class OCTopTools_ListNodeOfListOfShape	:
	OCTCollection_MapNode
{

	public unsafe OCTopTools_ListNodeOfListOfShape						(
		void*														handle )
	:
		base((OCDummy)null)
	{
		bool withExceptions = false;
		try
		{
			Handle_TopTools_ListNodeOfListOfShape* __ret_0;
			{
				// Requests room for one 8-byte handle; on a null result the else branch makes
				// NativeHandle null, so callers must expect a null GetHandle result as well.
				Handle_TopTools_ListNodeOfListOfShape* __tmp_0 = (Handle_TopTools_ListNodeOfListOfShape*)NativeMethods.Allocate(8UL);
				bool noExcept_1 = false;
				Handle_TopTools_ListNodeOfListOfShape* __ret_1;
				try
				{
					// For example, if handle points to a block holding value X, the new block also
					// holds X and NativeHandle points to the new block, while the block at handle
					// is left as it was.
					if (((global::System.IntPtr)__tmp_0) != ((global::System.IntPtr)0))
					{
						*(long*)__tmp_0 = *((long*)handle);
						NativeMethods.BeginScope((Handle_Standard_Transient*)__tmp_0);
						__ret_1 = __tmp_0;
					}
					else
					{
						__ret_1 = (Handle_TopTools_ListNodeOfListOfShape*)0;
					}
					noExcept_1 = true;
				}
				finally
				{
					// noExcept_1 is still false only when the copy or BeginScope threw; the
					// allocated block then goes with NativeMethods.DeleteHandle to
					// ___CxxCallUnwindDelDtor for deletion.
					if (!noExcept_1)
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

	public unsafe OCTopTools_ListNodeOfListOfShape						(
		void*														handle,
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool														isOwner )
	:
		base((OCDummy)null)
	{
		bool withExceptions = false;
		try
		{
			Handle_TopTools_ListNodeOfListOfShape* __ret_2;
			{
				Handle_TopTools_ListNodeOfListOfShape* __tmp_2 = (Handle_TopTools_ListNodeOfListOfShape*)NativeMethods.Allocate(8UL);
				bool noExcept_2 = false;
				Handle_TopTools_ListNodeOfListOfShape* __ret_3;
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
						__ret_3 = (Handle_TopTools_ListNodeOfListOfShape*)0;
					}
					noExcept_2 = true;
				}
				finally
				{
					if (!noExcept_2)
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

	public unsafe OCTopTools_ListNodeOfListOfShape						(
		OCDummy														dummy )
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
  	public unsafe Handle_TopTools_ListNodeOfListOfShape*	GetHandle			()
	{
		Handle_TopTools_ListNodeOfListOfShape* ptr = (Handle_TopTools_ListNodeOfListOfShape*)NativeHandle;
		return ptr;
	}


}
}
