/*
 * Wraps a raw pointer to a native Block read/write tool together with an ownership flag, and
 * releases it through __OCCleanUp__ whenever Destroy, FinalizeNative or either Dispose overload
 * runs.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace VelreNex
{
	/// <summary>
	/// <summary>Translates a Block from StepShape to a step file record and vice versa</summary>
	/// </summary>
	public partial class OCRWStepShape_RWBlock: IDisposable
	{
		/// <summary>
		/// Raw native pointer that GetHandle only reinterprets; it stays null for instances built
		/// from an OCDummy.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]public unsafe void* NativeHandle;
		
		protected bool _isOwner;
		
		unsafe public OCRWStepShape_RWBlock(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		
		unsafe public OCRWStepShape_RWBlock(void* handle, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		/// <summary>
		/// _isOwner is not assigned here, so it keeps the bool default of false.
		/// </summary>
		unsafe public OCRWStepShape_RWBlock(OCDummy dummy)
		{
			NativeHandle = (void*)0L;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]unsafe public RWStepShape_RWBlock* GetHandle()
		{
			return (RWStepShape_RWBlock*)NativeHandle;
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
		
		public void Dispose()
		{
			Dispose(true);
			// Tells the runtime to skip finalization for this object once cleanup has run.
			GC.SuppressFinalize(this);
		}
	}
}
