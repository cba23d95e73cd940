/*
 * Keeps a native RWStepBasic_RWCharacterizedObject pointer exactly as passed in, together with a
 * flag that says whether this wrapper owns it. Every disposal route calls __OCCleanUp__:
 * Dispose(), Dispose(bool), OnDestruct and OnFinalize.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public unsafe partial class OCRWStepBasic_RWCharacterizedObject : IDisposable
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void* NativeHandle;
		protected bool _isOwner;

		// Constructor
		/// <summary>
		/// constructor OCRWStepBasic_RWCharacterizedObject 
		/// </summary>	
		public OCRWStepBasic_RWCharacterizedObject(void* handle)
		{
			NativeHandle = handle;
			// The one-argument form always claims ownership; only the two-argument form lets the
			// caller record otherwise.
			this._isOwner = true;
		}

		/// <summary>
		/// constructor OCRWStepBasic_RWCharacterizedObject 
		/// </summary>	
		public OCRWStepBasic_RWCharacterizedObject(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public OCRWStepBasic_RWCharacterizedObject(OCDummy dummy)
		{
			// _isOwner is not assigned here and stays false, and GetHandle will return null for
			// this object.
			NativeHandle = null;
		}


		#region Declaration OCDispFactory

		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::RWStepBasic_RWCharacterizedObject* GetHandle()
		{
			return (global::RWStepBasic_RWCharacterizedObject*)NativeHandle;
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
			// Called after cleanup, so the runtime will not also finalize this object.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
