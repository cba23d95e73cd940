/*
 * Holds a raw pointer to a native RWStepBasic_RWCertificationType plus an ownership flag, and
 * allocates or copies nothing itself. GetHandle gives the pointer back retyped. Dispose,
 * OnDestruct and OnFinalize each reach the same __OCCleanUp__ call.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWCertificationType : IDisposable
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
		/// <summary>
		/// The one-argument constructor sets this to true and the two-argument constructor sets it
		/// to the caller's value. The OCDummy constructor never assigns it, so it keeps the default
		/// false there.
		/// </summary>
		protected bool _isOwner;

		// Constructor
		/// <summary>
		/// constructor OCRWStepBasic_RWCertificationType 
		/// </summary>	
		public OCRWStepBasic_RWCertificationType(void* handle)
		{
			NativeHandle = handle;
			this._isOwner = true;
		}

		/// <summary>
		/// constructor OCRWStepBasic_RWCertificationType 
		/// </summary>	
		public OCRWStepBasic_RWCertificationType(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public OCRWStepBasic_RWCertificationType(OCDummy dummy)
		{
			NativeHandle = null;
		}


		#region Declaration OCDispFactory

		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWCertificationType* GetHandle()
		{
			return (global::RWStepBasic_RWCertificationType*)NativeHandle;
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
			// Both branches make the same call, so the disposing flag changes nothing here.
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
			// This runs only after Dispose(true) returns, so the runtime skips finalization only
			// once cleanup has completed.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
