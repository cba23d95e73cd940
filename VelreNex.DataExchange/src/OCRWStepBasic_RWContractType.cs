/*
 * Stores a native RWStepBasic_RWContractType pointer and an owner flag in a disposable wrapper.
 * GetHandle returns the stored pointer as the native type, and all cleanup goes through
 * __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWContractType : IDisposable
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
		protected bool _isOwner;

		// Constructor
		/// <summary>
		/// constructor OCRWStepBasic_RWContractType 
		/// </summary>	
		public OCRWStepBasic_RWContractType(void* handle)
		{
			NativeHandle = handle;
			// This overload always sets ownership to true. The pointer itself is kept as given,
			// not copied.
			this._isOwner = true;
		}

		/// <summary>
		/// constructor OCRWStepBasic_RWContractType 
		/// </summary>	
		public OCRWStepBasic_RWContractType(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public OCRWStepBasic_RWContractType(OCDummy dummy)
		{
			NativeHandle = null;
		}


		#region Declaration OCDispFactory

		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWContractType* GetHandle()
		{
			// There is no validation: whatever pointer the constructor received, including null,
			// comes back cast.
			return (global::RWStepBasic_RWContractType*)NativeHandle;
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
			Dispose(true);
			// Skipping the finalizer here relies on Dispose(true) having run cleanup just above.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
