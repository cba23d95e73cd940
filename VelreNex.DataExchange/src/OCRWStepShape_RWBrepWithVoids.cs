/*
 * Keeps a raw pointer to a native BrepWithVoids read/write tool and an ownership flag. GetHandle
 * casts the pointer to its typed form, and Destroy, FinalizeNative and both Dispose overloads all
 * end in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace VelreNex
{
	/// <summary>
	/// <summary>Read & Wtite tool for BrepWithVoids</summary>
	/// </summary>
	public partial class OCRWStepShape_RWBrepWithVoids: IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]public unsafe void* NativeHandle;
		
		protected bool _isOwner;
		
		unsafe public OCRWStepShape_RWBrepWithVoids(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		
		/// <summary>
		/// isOwner false lets the wrapper refer to a native tool whose lifetime is managed
		/// elsewhere.
		/// </summary>
		unsafe public OCRWStepShape_RWBrepWithVoids(void* handle, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		/// <summary>
		/// NativeHandle is set to null, so GetHandle returns null for this instance.
		/// </summary>
		unsafe public OCRWStepShape_RWBrepWithVoids(OCDummy dummy)
		{
			NativeHandle = (void*)0L;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]unsafe public RWStepShape_RWBrepWithVoids* GetHandle()
		{
			return (RWStepShape_RWBrepWithVoids*)NativeHandle;
		}
		private void Destroy()
		{
			__OCCleanUp__();
		}
		
		private void FinalizeNative()
		{
			__OCCleanUp__();
		}
		
		[HandleProcessCorruptedStateExceptions]protected virtual void Dispose(bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}
		
		/// <summary>
		/// Public entry point for deterministic cleanup; the call to GC.SuppressFinalize must
		/// follow Dispose(true) so finalization is skipped only after release has run.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
