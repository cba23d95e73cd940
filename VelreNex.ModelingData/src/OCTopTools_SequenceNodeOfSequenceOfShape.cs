/*
 * Wraps a handle to a node of a shape sequence as an OCTCollection_SeqNode. Each pointer
 * constructor treats its argument as the address of an 8-byte handle, copies that value into a
 * newly allocated block registered through NativeMethods.BeginScope, and keeps the copy in
 * NativeHandle. Nested try/finally blocks delete the copy or dispose the base part if a step
 * throws. The OCDummy constructor attaches nothing.
 */
namespace VelreNex
{

public class OCTopTools_SequenceNodeOfSequenceOfShape	:
	OCTCollection_SeqNode
{

	public unsafe OCTopTools_SequenceNodeOfSequenceOfShape						(
		void*																handle )
	:
		base((OCDummy)null)
	{
		bool withExceptions = false;
		try
		{
			Handle_TopTools_SequenceNodeOfSequenceOfShape* __ret_0;
			{
				// The block is sized for one handle value; a null allocation leaves NativeHandle
				// null rather than raising an error.
				Handle_TopTools_SequenceNodeOfSequenceOfShape* __tmp_0 = (Handle_TopTools_SequenceNodeOfSequenceOfShape*)NativeMethods.Allocate(8UL);
				bool noExcept_2 = false;
				Handle_TopTools_SequenceNodeOfSequenceOfShape* __ret_1;
				try
				{
					// Only the value is copied: with X stored at handle, the new block holds X
					// too, and later changes to the caller's block do not reach this wrapper.
					if (((global::System.IntPtr)__tmp_0) != ((global::System.IntPtr)0))
					{
						*(long*)__tmp_0 = *((long*)handle);
						NativeMethods.BeginScope((Handle_Standard_Transient*)__tmp_0);
						__ret_1 = __tmp_0;
					}
					else
					{
						__ret_1 = (Handle_TopTools_SequenceNodeOfSequenceOfShape*)0;
					}
					noExcept_2 = true;
				}
				finally
				{
					// This is the failure path taken when the copy or BeginScope threw, so the
					// block is passed with NativeMethods.DeleteHandle to ___CxxCallUnwindDelDtor
					// for deletion.
					if (!noExcept_2)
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

	public unsafe OCTopTools_SequenceNodeOfSequenceOfShape						(
		void*																handle,
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool																isOwner )
	:
		base((OCDummy)null)
	{
		bool withExceptions = false;
		try
		{
			Handle_TopTools_SequenceNodeOfSequenceOfShape* __ret_2;
			{
				Handle_TopTools_SequenceNodeOfSequenceOfShape* __tmp_2 = (Handle_TopTools_SequenceNodeOfSequenceOfShape*)NativeMethods.Allocate(8UL);
				bool noExcept_3 = false;
				Handle_TopTools_SequenceNodeOfSequenceOfShape* __ret_3;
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
						__ret_3 = (Handle_TopTools_SequenceNodeOfSequenceOfShape*)0;
					}
					noExcept_3 = true;
				}
				finally
				{
					if (!noExcept_3)
					{
						NativeMethods.___CxxCallUnwindDelDtor(&NativeMethods.DeleteHandle, (void*)__tmp_2);
					}
				}
				__ret_2 = __ret_3;
			}
			NativeHandle = (void*)__ret_2;
			// Unlike the one-argument constructor, this sets ownership of the copied handle from
			// isOwner instead of forcing it to true.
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

	public unsafe OCTopTools_SequenceNodeOfSequenceOfShape						(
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
  	public unsafe Handle_TopTools_SequenceNodeOfSequenceOfShape*	GetHandle			()
	{
		Handle_TopTools_SequenceNodeOfSequenceOfShape* ptr = (Handle_TopTools_SequenceNodeOfSequenceOfShape*)NativeHandle;
		return ptr;
	}


}
}
