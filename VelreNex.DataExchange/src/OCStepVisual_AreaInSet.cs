/*
 * Wraps a StepVisual_AreaInSet native handle. Each pointer constructor allocates an 8-byte block,
 * copies the caller's handle value into it, passes the block to NativeModule.BeginHandleScope and
 * stores it in the inherited NativeHandle; GetHandle casts it back. Two nested try blocks guard
 * this. The inner one sends a half-built block to NativeModule's unwind helper with DeleteHandle,
 * and the outer one calls base.Dispose(true), each before rethrowing.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCStepVisual_AreaInSet : OCMMgt_TShared
	{
	#region Constructors
		public unsafe OCStepVisual_AreaInSet(void* handle): base((OCDummy)null)
		{
			bool bc = false;
			try {
			// Eight bytes hold one long, the exact width of the value copied from handle.
			Handle_StepVisual_AreaInSet* ptr = (Handle_StepVisual_AreaInSet*)NativeModule.AllocateNative(8);
			Handle_StepVisual_AreaInSet* copied;
			Handle_StepVisual_AreaInSet* result;
			bool bc1 = false;
			try
			{
				// A null allocation skips the copy and leaves NativeHandle zero; otherwise handle
				// must point at 8 readable bytes.
				if (ptr != (Handle_StepVisual_AreaInSet*)0)
				{
					*(long*)ptr = *(long*)handle;
					NativeModule.BeginHandleScope((Handle_Standard_Transient*)ptr);
					copied = ptr;
				} else
				{
					copied = (Handle_StepVisual_AreaInSet*)0;
				}
			 result = copied ;
			 bc1 = true ;
			}
			catch
			{
			 if (bc1 == false)
			 NativeModule.___CxxCallUnwindDelDtor ((delegate*<void*, void>)(&NativeModule.DeleteHandle), (void*) ptr );
				throw;
			}
			
			 NativeHandle = (void * ) result ;
			 // The one-argument form always claims ownership; the two-argument form below takes it
			 // from isOwner.
			 _isOwner = true;
			 bc = true;
			} catch { if ( bc == false )  base.Dispose (true) ; throw;}
	}

		public unsafe OCStepVisual_AreaInSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner): base((OCDummy)null)
		{
			bool bc2 = false;
			try {
			Handle_StepVisual_AreaInSet* ptr1 = (Handle_StepVisual_AreaInSet*)NativeModule.AllocateNative(8);
			Handle_StepVisual_AreaInSet* copied;
			Handle_StepVisual_AreaInSet* result;
			bool bc3 = false;
			try
			{
				if (ptr1 != (Handle_StepVisual_AreaInSet*)0)
				{
					*(long*)ptr1 = *(long*)handle;
					NativeModule.BeginHandleScope((Handle_Standard_Transient*)ptr1);
					copied = ptr1;
				} else
				{
					copied = (Handle_StepVisual_AreaInSet*)0;
				}
			 result = copied ;
			 bc3 = true ;
			}
			catch
			{
			 if (bc3 == false)
			 NativeModule.___CxxCallUnwindDelDtor ((delegate*<void*, void>)(&NativeModule.DeleteHandle), (void*) ptr1 );
				throw;
			}
			
			 NativeHandle = (void * ) result ;
			 _isOwner = isOwner;
			 bc2 = true;
			} catch { if ( bc2 == false )  base.Dispose (true) ; throw;}
		}
		
		public unsafe OCStepVisual_AreaInSet(OCDummy dummy): base(dummy)
		{
			bool bc4 = false ;
			try {
			NativeHandle = (void*)0;
			bc4 = true;
			} catch { if ( bc4 == false )  base.Dispose (true) ; throw;}
		}
	#endregion
	 #region Methods
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_StepVisual_AreaInSet* GetHandle()
		{
			Handle_StepVisual_AreaInSet* ptr = (Handle_StepVisual_AreaInSet*)NativeHandle;
			return ptr;
		}
	 #endregion
	}
}
