/*
 * Wraps a StepVisual_CameraModelD3 native handle beneath OCStepVisual_CameraModel. Construction
 * from a pointer runs the parent's OCDummy constructor and allocates an 8-byte block with
 * AllocateNative. It copies the handle value into the block, calls NativeModule.BeginHandleScope
 * on it, and then assigns NativeHandle and _isOwner. If a step throws, the block is first passed
 * to the unwind helper with DeleteHandle, then base.Dispose(true) runs, and the exception
 * continues.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCStepVisual_CameraModelD3 : OCStepVisual_CameraModel
	{
	#region Constructors
		public unsafe OCStepVisual_CameraModelD3(void* handle): base((OCDummy)null)
		{
			bool bc = false;
			try {
			// AllocateNative sits only inside the outer try, so a failure there goes straight to
			// base.Dispose(true).
			Handle_StepVisual_CameraModelD3* ptr = (Handle_StepVisual_CameraModelD3*)NativeModule.AllocateNative(8);
			Handle_StepVisual_CameraModelD3* copied;
			Handle_StepVisual_CameraModelD3* result;
			bool bc1 = false;
			try
			{
				if (ptr != (Handle_StepVisual_CameraModelD3*)0)
				{
					*(long*)ptr = *(long*)handle;
					NativeModule.BeginHandleScope((Handle_Standard_Transient*)ptr);
					copied = ptr;
				} else
				{
					copied = (Handle_StepVisual_CameraModelD3*)0;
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

		/// <summary>
		/// Same steps as the one-argument constructor, except that _isOwner takes the caller's
		/// isOwner.
		/// </summary>
		public unsafe OCStepVisual_CameraModelD3(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner): base((OCDummy)null)
		{
			bool bc2 = false;
			try {
			Handle_StepVisual_CameraModelD3* ptr1 = (Handle_StepVisual_CameraModelD3*)NativeModule.AllocateNative(8);
			Handle_StepVisual_CameraModelD3* copied;
			Handle_StepVisual_CameraModelD3* result;
			bool bc3 = false;
			try
			{
				if (ptr1 != (Handle_StepVisual_CameraModelD3*)0)
				{
					*(long*)ptr1 = *(long*)handle;
					NativeModule.BeginHandleScope((Handle_Standard_Transient*)ptr1);
					copied = ptr1;
				} else
				{
					copied = (Handle_StepVisual_CameraModelD3*)0;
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
		/// dummy goes to the parent, whose OCDummy constructor also zeroes NativeHandle before this
		/// body does it again.
		/// </summary>
		public unsafe OCStepVisual_CameraModelD3(OCDummy dummy): base(dummy)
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
		public unsafe Handle_StepVisual_CameraModelD3* GetHandle()
		{
			// This GetHandle hides OCStepVisual_CameraModel.GetHandle; which one runs depends on
			// the static type of the reference.
			Handle_StepVisual_CameraModelD3* ptr = (Handle_StepVisual_CameraModelD3*)NativeHandle;
			return ptr;
		}
	 #endregion
	}
}
