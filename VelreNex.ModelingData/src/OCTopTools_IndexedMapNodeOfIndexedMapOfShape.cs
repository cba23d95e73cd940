/*
 * Gives managed code a wrapper around a handle to a node of an indexed shape map. The two pointer
 * constructors share one sequence: allocate an 8-byte block, copy into it the handle value the
 * argument points to, register the copy with NativeMethods.BeginScope and keep it in NativeHandle.
 * _isOwner is either forced to true or taken from the caller. Construction through OCDummy leaves
 * NativeHandle null.
 */
namespace VelreNex
{

public class OCTopTools_IndexedMapNodeOfIndexedMapOfShape	:
	OCTCollection_MapNode
{

	public unsafe OCTopTools_IndexedMapNodeOfIndexedMapOfShape						(
		void*															handle )
	:
		base((OCDummy)null)
	{
		bool withExceptions = false;
		try
		{
			Handle_TopTools_IndexedMapNodeOfIndexedMapOfShape* __ret_0;
			{
				// Allocation failure is not treated as an error here: a null block skips the copy,
				// and the wrapper ends up with a null NativeHandle.
				Handle_TopTools_IndexedMapNodeOfIndexedMapOfShape* __tmp_0 = (Handle_TopTools_IndexedMapNodeOfIndexedMapOfShape*)NativeMethods.Allocate(8UL);
				bool noExcept_ = false;
				Handle_TopTools_IndexedMapNodeOfIndexedMapOfShape* __ret_1;
				try
				{
					// The argument is dereferenced, so it must point to an existing 8-byte handle;
					// only a copy of that value is kept, and the argument's own memory is never
					// written.
					if (((global::System.IntPtr)__tmp_0) != ((global::System.IntPtr)0))
					{
						*(long*)__tmp_0 = *((long*)handle);
						NativeMethods.BeginScope((Handle_Standard_Transient*)__tmp_0);
						__ret_1 = __tmp_0;
					}
					else
					{
						__ret_1 = (Handle_TopTools_IndexedMapNodeOfIndexedMapOfShape*)0;
					}
					noExcept_ = true;
				}
				finally
				{
					// If anything after Allocate threw, noExcept_ is still false, and the block is
					// passed with NativeMethods.DeleteHandle to ___CxxCallUnwindDelDtor for
					// deletion during unwinding.
					if (!noExcept_)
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
			// This is a second guard at the outer level: base.Dispose(true) runs only if the
			// construction sequence threw before withExceptions was set.
			if (!withExceptions)
            {
                base.Dispose(true);
            }
		}
	}

	public unsafe OCTopTools_IndexedMapNodeOfIndexedMapOfShape						(
		void*															handle,
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool															isOwner )
	:
		base((OCDummy)null)
	{
		bool withExceptions = false;
		try
		{
			Handle_TopTools_IndexedMapNodeOfIndexedMapOfShape* __ret_2;
			{
				Handle_TopTools_IndexedMapNodeOfIndexedMapOfShape* __tmp_2 = (Handle_TopTools_IndexedMapNodeOfIndexedMapOfShape*)NativeMethods.Allocate(8UL);
				bool noExcept_0 = false;
				Handle_TopTools_IndexedMapNodeOfIndexedMapOfShape* __ret_3;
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
						__ret_3 = (Handle_TopTools_IndexedMapNodeOfIndexedMapOfShape*)0;
					}
					noExcept_0 = true;
				}
				finally
				{
					if (!noExcept_0)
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

	public unsafe OCTopTools_IndexedMapNodeOfIndexedMapOfShape						(
		OCDummy															dummy )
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
  	public unsafe Handle_TopTools_IndexedMapNodeOfIndexedMapOfShape*	GetHandle			()
	{
		Handle_TopTools_IndexedMapNodeOfIndexedMapOfShape* ptr = (Handle_TopTools_IndexedMapNodeOfIndexedMapOfShape*)NativeHandle;
		return ptr;
	}


}
}
