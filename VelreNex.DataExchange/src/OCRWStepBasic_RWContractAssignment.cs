/*
 * Managed holder for a native RWStepBasic_RWContractAssignment pointer. The pointer and ownership
 * flag come from the constructor, and GetHandle returns the pointer retyped. OnDestruct,
 * OnFinalize and both Dispose overloads all end in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWContractAssignment : IDisposable
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
		/// <summary>
		/// Defaults to false, so a wrapper built from OCDummy counts as non-owning.
		/// </summary>
		protected bool _isOwner;

		// Constructor
		/// <summary>
		/// constructor OCRWStepBasic_RWContractAssignment 
		/// </summary>	
		public OCRWStepBasic_RWContractAssignment(void* handle)
		{
			NativeHandle = handle;
			this._isOwner = true;
		}

		/// <summary>
		/// constructor OCRWStepBasic_RWContractAssignment 
		/// </summary>	
		public OCRWStepBasic_RWContractAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public OCRWStepBasic_RWContractAssignment(OCDummy dummy)
		{
			// Only NativeHandle is set, to null; no native object is attached.
			NativeHandle = null;
		}


		#region Declaration OCDispFactory

		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWContractAssignment* GetHandle()
		{
			return (global::RWStepBasic_RWContractAssignment*)NativeHandle;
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
			// The disposing flag chooses between two identical calls, so an explicit Dispose and a
			// call with false do the same work.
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
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
