/*
 * Wraps a native CDF_Timer pointer without copying it. NativeHandle is the caller's pointer,
 * _isOwner records ownership, and disposal and the copy and assign hooks each end in
 * __OCCleanUp__.
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;
	
	public partial class OCCDF_Timer : System.IDisposable
	{
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		unsafe public void* NativeHandle;
		
		protected bool _isOwner;
		
		unsafe public OCCDF_Timer(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		
		/// <summary>
		/// Stores handle unchanged with the caller's ownership flag; the one-argument form passes
		/// true instead.
		/// </summary>
		unsafe public OCCDF_Timer(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
		
		unsafe public OCCDF_Timer(OCDummy dummy)
		{
			this.NativeHandle = null;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		unsafe public global::CDF_Timer* GetHandle()
		{
			global::CDF_Timer* o = (global::CDF_Timer*)this.NativeHandle;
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
		
		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
		
	}
}
