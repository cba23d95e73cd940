/*
 * Wraps a native CDM_DocumentHasher pointer as an IDisposable. The pointer is stored as given,
 * _isOwner says whether this object owns it, and every cleanup path (Dispose, CleanUpOnCopy and
 * CleanUpOnAssign) calls __OCCleanUp__.
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;
	
	public partial class OCCDM_DocumentHasher : System.IDisposable
	{
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		unsafe public void* NativeHandle;
		
		protected bool _isOwner;
		
		unsafe public OCCDM_DocumentHasher(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		
		unsafe public OCCDM_DocumentHasher(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
		
		/// <summary>
		/// Sets only NativeHandle, so _isOwner keeps its default of false.
		/// </summary>
		unsafe public OCCDM_DocumentHasher(OCDummy dummy)
		{
			this.NativeHandle = null;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		unsafe public global::CDM_DocumentHasher* GetHandle()
		{
			// Returns the stored pointer cast to this type, or null after the OCDummy constructor.
			global::CDM_DocumentHasher* o = (global::CDM_DocumentHasher*)this.NativeHandle;
			return o;
		}
		
		private void CleanUpOnCopy()
		{
			this.__OCCleanUp__();
		}
		
		private void CleanUpOnAssign()
		{
			this.__OCCleanUp__();
		}
		
		#region Disposable pattern
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.__OCCleanUp__();
				
			}
			else
			{
				this.__OCCleanUp__();
			}
		}
		
		/// <summary>
		/// Public entry point: it cleans up through Dispose(true), then SuppressFinalize skips any
		/// finalizer.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
		
	}
}
