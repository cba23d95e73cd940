/*
 * Wraps a StepVisual_CameraModelD2 native handle as a subtype of OCStepVisual_CameraModel. Its
 * pointer constructors first run the parent's OCDummy constructor, which zeroes NativeHandle. They
 * then allocate an 8-byte block, copy the handle value into it, register it with
 * NativeModule.BeginHandleScope and store it as NativeHandle. GetHandle reads that field as a
 * Handle_StepVisual_CameraModelD2 pointer, while the inherited GetHandle reads it as the parent
 * type.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCStepVisual_CameraModelD2 : OCStepVisual_CameraModel
	{
	#region Constructors
		public unsafe OCStepVisual_CameraModelD2(void* handle): base((OCDummy)null)
		{
			bool bc = false;
			try {
			Handle_StepVisual_CameraModelD2* ptr = (Handle_StepVisual_CameraModelD2*)NativeModule.AllocateNative(8);
			Handle_StepVisual_CameraModelD2* copied;
			Handle_StepVisual_CameraModelD2* result;
			bool bc1 = false;
			try
			{
				// Trace: AllocateNative returns a non-null block, 8 bytes from handle are copied
				// in, the scope call runs, and copied and result both end up equal to ptr.
				if (ptr != (Handle_StepVisual_CameraModelD2*)0)
				{
					*(long*)ptr = *(long*)handle;
					NativeModule.BeginHandleScope((Handle_Standard_Transient*)ptr);
					copied = ptr;
				} else
				{
					copied = (Handle_StepVisual_CameraModelD2*)0;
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

		public unsafe OCStepVisual_CameraModelD2(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner): base((OCDummy)null)
		{
			bool bc2 = false;
			try {
			Handle_StepVisual_CameraModelD2* ptr1 = (Handle_StepVisual_CameraModelD2*)NativeModule.AllocateNative(8);
			Handle_StepVisual_CameraModelD2* copied;
			Handle_StepVisual_CameraModelD2* result;
			bool bc3 = false;
			try
			{
				if (ptr1 != (Handle_StepVisual_CameraModelD2*)0)
				{
					*(long*)ptr1 = *(long*)handle;
					NativeModule.BeginHandleScope((Handle_Standard_Transient*)ptr1);
					copied = ptr1;
				} else
				{
					copied = (Handle_StepVisual_CameraModelD2*)0;
				}
			 result = copied ;
			 bc3 = true ;
			}
			catch
			{
			 // Same unwind rule as the first constructor: until bc3 is set, ptr1 goes to the
			 // DeleteHandle helper before the exception is rethrown.
			 if (bc3 == false)
			 NativeModule.___CxxCallUnwindDelDtor ((delegate*<void*, void>)(&NativeModule.DeleteHandle), (void*) ptr1 );
				throw;
			}
			
			 NativeHandle = (void * ) result ;
			 _isOwner = isOwner;
			 bc2 = true;
			} catch { if ( bc2 == false )  base.Dispose (true) ; throw;}
		}
		
		public unsafe OCStepVisual_CameraModelD2(OCDummy dummy): base(dummy)
		{
			bool bc4 = false ;
			try {
			// NativeHandle is zeroed here a second time, after the parent's own OCDummy
			// constructor has already done so.
			NativeHandle = (void*)0;
			bc4 = true;
			} catch { if ( bc4 == false )  base.Dispose (true) ; throw;}
		}
	#endregion
	 #region Methods
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_StepVisual_CameraModelD2* GetHandle()
		{
			Handle_StepVisual_CameraModelD2* ptr = (Handle_StepVisual_CameraModelD2*)NativeHandle;
			return ptr;
		}
	 #endregion
	}
}
