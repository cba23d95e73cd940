/*
 * Wraps a StepVisual_Colour native handle on OCMMgt_TShared and is the base of
 * OCStepVisual_BackgroundColour, which calls its OCDummy constructor. The pointer constructors own
 * a private 8-byte block that holds a copy of the caller's handle value and is registered with
 * NativeModule.BeginHandleScope. The OCDummy constructor leaves NativeHandle zero, and a subclass
 * pointer constructor then overwrites it.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCStepVisual_Colour : OCMMgt_TShared
	{
	#region Constructors
		public unsafe OCStepVisual_Colour(void* handle): base((OCDummy)null)
		{
			bool bc = false;
			try {
			// One long fits exactly in this block, and the copy below moves the whole value in a
			// single 8-byte write.
			Handle_StepVisual_Colour* ptr = (Handle_StepVisual_Colour*)NativeModule.AllocateNative(8);
			Handle_StepVisual_Colour* copied;
			Handle_StepVisual_Colour* result;
			bool bc1 = false;
			try
			{
				if (ptr != (Handle_StepVisual_Colour*)0)
				{
					*(long*)ptr = *(long*)handle;
					NativeModule.BeginHandleScope((Handle_Standard_Transient*)ptr);
					copied = ptr;
				} else
				{
					copied = (Handle_StepVisual_Colour*)0;
				}
			 result = copied ;
			 bc1 = true ;
			}
			catch
			{
			 // This catch hands only the new block to the DeleteHandle helper; base.Dispose(true)
			 // follows in the outer catch because the exception is rethrown.
			 if (bc1 == false)
			 NativeModule.___CxxCallUnwindDelDtor ((delegate*<void*, void>)(&NativeModule.DeleteHandle), (void*) ptr );
				throw;
			}
			
			 NativeHandle = (void * ) result ;
			 // The one-argument constructor marks the wrapper as owner no matter where handle came
			 // from.
			 _isOwner = true;
			 bc = true;
			} catch { if ( bc == false )  base.Dispose (true) ; throw;}
	}

		public unsafe OCStepVisual_Colour(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner): base((OCDummy)null)
		{
			bool bc2 = false;
			try {
			Handle_StepVisual_Colour* ptr1 = (Handle_StepVisual_Colour*)NativeModule.AllocateNative(8);
			Handle_StepVisual_Colour* copied;
			Handle_StepVisual_Colour* result;
			bool bc3 = false;
			try
			{
				if (ptr1 != (Handle_StepVisual_Colour*)0)
				{
					*(long*)ptr1 = *(long*)handle;
					NativeModule.BeginHandleScope((Handle_Standard_Transient*)ptr1);
					copied = ptr1;
				} else
				{
					copied = (Handle_StepVisual_Colour*)0;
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
		
		public unsafe OCStepVisual_Colour(OCDummy dummy): base(dummy)
		{
			bool bc4 = false ;
			try {
			// When reached from OCStepVisual_BackgroundColour's pointer constructors, this zero is
			// overwritten once that constructor's body runs.
			NativeHandle = (void*)0;
			bc4 = true;
			} catch { if ( bc4 == false )  base.Dispose (true) ; throw;}
		}
	#endregion
	 #region Methods
		[System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_StepVisual_Colour* GetHandle()
		{
			Handle_StepVisual_Colour* ptr = (Handle_StepVisual_Colour*)NativeHandle;
			return ptr;
		}
	 #endregion
	}
}
