/*
 * Stores a raw pointer to a native BoxedHalfSpace read/write tool with a flag saying whether the
 * wrapper owns it. The constructors only record the pointer and flag, and every release route
 * calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace VelreNex
{
	/// <summary>
	/// <summary>Read & Write Tool for BoxedHalfSpace</summary>
	/// </summary>
	public partial class OCRWStepShape_RWBoxedHalfSpace: IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]public unsafe void* NativeHandle;
		
		protected bool _isOwner;
		
		/// <summary>
		/// Defaults ownership to true, so disposing this wrapper is expected to release the native
		/// tool.
		/// </summary>
		unsafe public OCRWStepShape_RWBoxedHalfSpace(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		
		unsafe public OCRWStepShape_RWBoxedHalfSpace(void* handle, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		/// <summary>
		/// Produces an empty wrapper: NativeHandle is null and _isOwner keeps its default false.
		/// </summary>
		unsafe public OCRWStepShape_RWBoxedHalfSpace(OCDummy dummy)
		{
			NativeHandle = (void*)0L;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]unsafe public RWStepShape_RWBoxedHalfSpace* GetHandle()
		{
			return (RWStepShape_RWBoxedHalfSpace*)NativeHandle;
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
		/// Disposes with disposing set to true, then suppresses finalization so cleanup is not
		/// requested a second time.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
