/*
 * Keeps an untyped pointer to a native BoxDomain read/write module plus an ownership flag.
 * GetHandle exposes it typed, and Destroy, FinalizeNative and Dispose all route into
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace VelreNex
{
	/// <summary>
	/// <summary>Read & Write Module for BoxDomain</summary>
	/// </summary>
	public partial class OCRWStepShape_RWBoxDomain: IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]public unsafe void* NativeHandle;
		
		protected bool _isOwner;
		
		unsafe public OCRWStepShape_RWBoxDomain(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		
		unsafe public OCRWStepShape_RWBoxDomain(void* handle, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		unsafe public OCRWStepShape_RWBoxDomain(OCDummy dummy)
		{
			NativeHandle = (void*)0L;
		}
		
		/// <summary>
		/// Performs no null check: a wrapper made from an OCDummy returns a null typed pointer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]unsafe public RWStepShape_RWBoxDomain* GetHandle()
		{
			return (RWStepShape_RWBoxDomain*)NativeHandle;
		}
		private void Destroy()
		{
			__OCCleanUp__();
		}
		
		private void FinalizeNative()
		{
			__OCCleanUp__();
		}
		
		/// <summary>
		/// The disposing flag does not change behaviour; both branches run __OCCleanUp__.
		/// </summary>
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
		
		public void Dispose()
		{
			// Cleanup runs first, then finalization is suppressed so the runtime does not queue
			// this object again.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
