/*
 * Holds a raw pointer to a native BooleanResult read/write module and a flag for whether this
 * wrapper owns it. The constructors only store the pointer, GetHandle casts it back to its typed
 * form, and every release path ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace VelreNex
{
	/// <summary>
	/// <summary>Read & Write module for BooleanResult</summary>
	/// </summary>
	public partial class OCRWStepShape_RWBooleanResult: IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]public unsafe void* NativeHandle;
		
		protected bool _isOwner;
		
		/// <summary>
		/// The single-argument form always marks the wrapper as owner; use the two-argument form
		/// for a pointer owned elsewhere.
		/// </summary>
		unsafe public OCRWStepShape_RWBooleanResult(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		
		unsafe public OCRWStepShape_RWBooleanResult(void* handle, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		unsafe public OCRWStepShape_RWBooleanResult(OCDummy dummy)
		{
			NativeHandle = (void*)0L;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]unsafe public RWStepShape_RWBooleanResult* GetHandle()
		{
			return (RWStepShape_RWBooleanResult*)NativeHandle;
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
		/// Both branches make the same __OCCleanUp__ call, so an explicit Dispose and a
		/// finalizer-driven call release alike.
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
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
