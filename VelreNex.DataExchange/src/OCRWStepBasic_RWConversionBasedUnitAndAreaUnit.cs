/*
 * Wraps a native RWStepBasic_RWConversionBasedUnitAndAreaUnit pointer together with an ownership
 * flag, and allocates or copies nothing. GetHandle hands back the stored pointer retyped.
 * Dispose(), Dispose(bool), OnDestruct and OnFinalize all call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWConversionBasedUnitAndAreaUnit : IDisposable
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
		protected bool _isOwner;

		// Constructor
		/// <summary>
		/// constructor OCRWStepBasic_RWConversionBasedUnitAndAreaUnit 
		/// </summary>	
		public OCRWStepBasic_RWConversionBasedUnitAndAreaUnit(void* handle)
		{
			NativeHandle = handle;
			this._isOwner = true;
		}

		/// <summary>
		/// constructor OCRWStepBasic_RWConversionBasedUnitAndAreaUnit 
		/// </summary>	
		public OCRWStepBasic_RWConversionBasedUnitAndAreaUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			// Unlike the one-argument constructor, this one lets the caller decide ownership.
			NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public OCRWStepBasic_RWConversionBasedUnitAndAreaUnit(OCDummy dummy)
		{
			// _isOwner keeps its default false, since this constructor never assigns it.
			NativeHandle = null;
		}


		#region Declaration OCDispFactory

		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWConversionBasedUnitAndAreaUnit* GetHandle()
		{
			return (global::RWStepBasic_RWConversionBasedUnitAndAreaUnit*)NativeHandle;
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
			// Both branches call the same cleanup, so the flag has no effect.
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
