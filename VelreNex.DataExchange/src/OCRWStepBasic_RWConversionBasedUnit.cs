/*
 * Disposable managed wrapper over a raw RWStepBasic_RWConversionBasedUnit pointer, with no
 * allocation of its own. The constructors record the pointer and whether the wrapper owns it,
 * GetHandle casts the pointer back, and each disposal path calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWConversionBasedUnit : IDisposable
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
		/// <summary>
		/// The pointer constructors set this to true or to the caller's choice; the OCDummy
		/// constructor leaves it false.
		/// </summary>
		protected bool _isOwner;

		// Constructor
		/// <summary>
		/// constructor OCRWStepBasic_RWConversionBasedUnit 
		/// </summary>	
		public OCRWStepBasic_RWConversionBasedUnit(void* handle)
		{
			NativeHandle = handle;
			this._isOwner = true;
		}

		/// <summary>
		/// constructor OCRWStepBasic_RWConversionBasedUnit 
		/// </summary>	
		public OCRWStepBasic_RWConversionBasedUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public OCRWStepBasic_RWConversionBasedUnit(OCDummy dummy)
		{
			// Leaves the wrapper empty, so GetHandle returns null for it.
			NativeHandle = null;
		}


		#region Declaration OCDispFactory

		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWConversionBasedUnit* GetHandle()
		{
			return (global::RWStepBasic_RWConversionBasedUnit*)NativeHandle;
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
			// Either branch runs the same cleanup, so callers may pass either value.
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
			Dispose(true);
			// Reached only if Dispose(true) returns normally.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
