/*
 * Wraps a StepVisual_BackgroundColour native handle on top of OCStepVisual_Colour. A fresh 8-byte
 * block receives a copy of the handle value, goes through NativeModule.BeginHandleScope and
 * becomes NativeHandle, and GetHandle returns it typed. A failure during construction unwinds in
 * two stages, first handing the block to the DeleteHandle helper and then calling
 * base.Dispose(true), with the exception rethrown at each stage.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCStepVisual_BackgroundColour : OCStepVisual_Colour
	{
	#region Constructors
		/// <summary>
		/// base((OCDummy)null) runs OCStepVisual_Colour's OCDummy constructor, which sets
		/// NativeHandle to zero; this body then overwrites it with the new block.
		/// </summary>
		public unsafe OCStepVisual_BackgroundColour(void* handle): base((OCDummy)null)
		{
			bool bc = false;
			try {
			Handle_StepVisual_BackgroundColour* ptr = (Handle_StepVisual_BackgroundColour*)NativeModule.AllocateNative(8);
			Handle_StepVisual_BackgroundColour* copied;
			Handle_StepVisual_BackgroundColour* result;
			bool bc1 = false;
			try
			{
				if (ptr != (Handle_StepVisual_BackgroundColour*)0)
				{
					*(long*)ptr = *(long*)handle;
					NativeModule.BeginHandleScope((Handle_Standard_Transient*)ptr);
					copied = ptr;
				} else
				{
					copied = (Handle_StepVisual_BackgroundColour*)0;
				}
			 result = copied ;
			 bc1 = true ;
			}
			catch
			{
			 // bc1 only turns true as the inner block's last step, so any exception before that
			 // passes ptr to the unwind helper.
			 if (bc1 == false)
			 NativeModule.___CxxCallUnwindDelDtor ((delegate*<void*, void>)(&NativeModule.DeleteHandle), (void*) ptr );
				throw;
			}
			
			 NativeHandle = (void * ) result ;
			 _isOwner = true;
			 bc = true;
			} catch { if ( bc == false )  base.Dispose (true) ; throw;}
	}

		public unsafe OCStepVisual_BackgroundColour(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner): base((OCDummy)null)
		{
			bool bc2 = false;
			try {
			Handle_StepVisual_BackgroundColour* ptr1 = (Handle_StepVisual_BackgroundColour*)NativeModule.AllocateNative(8);
			Handle_StepVisual_BackgroundColour* copied;
			Handle_StepVisual_BackgroundColour* result;
			bool bc3 = false;
			try
			{
				if (ptr1 != (Handle_StepVisual_BackgroundColour*)0)
				{
					*(long*)ptr1 = *(long*)handle;
					NativeModule.BeginHandleScope((Handle_Standard_Transient*)ptr1);
					copied = ptr1;
				} else
				{
					copied = (Handle_StepVisual_BackgroundColour*)0;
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
			 // Ownership comes from the caller here, but the block is allocated and copied the
			 // same way in both constructors.
			 _isOwner = isOwner;
			 bc2 = true;
			} catch { if ( bc2 == false )  base.Dispose (true) ; throw;}
		}
		
		public unsafe OCStepVisual_BackgroundColour(OCDummy dummy): base(dummy)
		{
			bool bc4 = false ;
			try {
			// No block is allocated and _isOwner is not touched; GetHandle returns a null pointer.
			NativeHandle = (void*)0;
			bc4 = true;
			} catch { if ( bc4 == false )  base.Dispose (true) ; throw;}
		}
	#endregion
	 #region Methods
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_StepVisual_BackgroundColour* GetHandle()
		{
			Handle_StepVisual_BackgroundColour* ptr = (Handle_StepVisual_BackgroundColour*)NativeHandle;
			return ptr;
		}
	 #endregion
	}
}
