/*
 * Wraps a RWStepBasic_RWContract pointer for managed code. The constructors store the pointer and
 * an ownership flag, GetHandle casts the pointer back to the native type, and every disposal path
 * leads to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWContract : IDisposable
	{

		/// <summary>
		/// Public but hidden from editor completion; stored as given, with no null check and no
		/// copy.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
		protected bool _isOwner;

		// Constructor
		/// <summary>
		/// constructor OCRWStepBasic_RWContract 
		/// </summary>	
		public OCRWStepBasic_RWContract(void* handle)
		{
			NativeHandle = handle;
			this._isOwner = true;
		}

		/// <summary>
		/// constructor OCRWStepBasic_RWContract 
		/// </summary>	
		public OCRWStepBasic_RWContract(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public OCRWStepBasic_RWContract(OCDummy dummy)
		{
			NativeHandle = null;
		}


		#region Declaration OCDispFactory

		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWContract* GetHandle()
		{
			// A plain cast, so a wrapper made with the OCDummy constructor yields null.
			return (global::RWStepBasic_RWContract*)NativeHandle;
		}

		#endregion
		private void OnDestruct()
		{
			this.__OCCleanUp__();

		}

		private void OnFinalize()
		{
			this.__OCCleanUp__();

		}

		#region IDisposable

		/// <summary>
		/// Disposal 
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if(disposing)
			{
				this.__OCCleanUp__();
			}
			else
			{
				this.__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			// Dispose(true) runs first, then SuppressFinalize, so finalization is cancelled only
			// if cleanup returns without throwing.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
