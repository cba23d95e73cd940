/*
 * Wraps a StepVisual_CameraImage native handle as an OCStepRepr_MappedItem subtype. Rather than
 * keeping the caller's pointer, each pointer constructor allocates its own 8-byte block and copies
 * the 8-byte handle value into it. It then registers the block with NativeModule.BeginHandleScope
 * and stores it in the inherited NativeHandle; GetHandle just reinterprets that field.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCStepVisual_CameraImage : OCStepRepr_MappedItem
	{
	#region Constructors
		public unsafe OCStepVisual_CameraImage(void* handle): base((OCDummy)null)
		{
			bool bc = false;
			try {
			// The inner try starts after this allocation, so if AllocateNative throws, only the
			// outer catch runs and base.Dispose(true) is called with no block to hand back.
			Handle_StepVisual_CameraImage* ptr = (Handle_StepVisual_CameraImage*)NativeModule.AllocateNative(8);
			Handle_StepVisual_CameraImage* copied;
			Handle_StepVisual_CameraImage* result;
			bool bc1 = false;
			try
			{
				// Example: if handle points at a value V, the new block also holds V, so the
				// wrapper and the caller see the same handle value at different addresses.
				if (ptr != (Handle_StepVisual_CameraImage*)0)
				{
					*(long*)ptr = *(long*)handle;
					NativeModule.BeginHandleScope((Handle_Standard_Transient*)ptr);
					copied = ptr;
				} else
				{
					copied = (Handle_StepVisual_CameraImage*)0;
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
			 _isOwner = true;
			 bc = true;
			} catch { if ( bc == false )  base.Dispose (true) ; throw;}
	}

		public unsafe OCStepVisual_CameraImage(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner): base((OCDummy)null)
		{
			bool bc2 = false;
			try {
			Handle_StepVisual_CameraImage* ptr1 = (Handle_StepVisual_CameraImage*)NativeModule.AllocateNative(8);
			Handle_StepVisual_CameraImage* copied;
			Handle_StepVisual_CameraImage* result;
			bool bc3 = false;
			try
			{
				if (ptr1 != (Handle_StepVisual_CameraImage*)0)
				{
					*(long*)ptr1 = *(long*)handle;
					NativeModule.BeginHandleScope((Handle_Standard_Transient*)ptr1);
					copied = ptr1;
				} else
				{
					copied = (Handle_StepVisual_CameraImage*)0;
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
		
		/// <summary>
		/// Builds the base through its OCDummy overload as well, and leaves NativeHandle zero.
		/// </summary>
		public unsafe OCStepVisual_CameraImage(OCDummy dummy): base(dummy)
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
		public unsafe Handle_StepVisual_CameraImage* GetHandle()
		{
			Handle_StepVisual_CameraImage* ptr = (Handle_StepVisual_CameraImage*)NativeHandle;
			return ptr;
		}
	 #endregion
	}
}
