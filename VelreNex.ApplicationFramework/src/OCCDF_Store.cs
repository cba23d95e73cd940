/*
 * Wraps a native CDF_Store pointer directly. The constructors store the given pointer as is,
 * together with an ownership flag, and Dispose, CleanUpOnCopy and CleanUpOnAssign all route to
 * __OCCleanUp__.
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;
	
	public partial class OCCDF_Store : System.IDisposable
	{
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		unsafe public void* NativeHandle;
		
		/// <summary>
		/// Defaults to false, which is its value after the OCDummy constructor, since that
		/// constructor does not set it.
		/// </summary>
		protected bool _isOwner;
		
		unsafe public OCCDF_Store(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		
		unsafe public OCCDF_Store(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
		
		unsafe public OCCDF_Store(OCDummy dummy)
		{
			this.NativeHandle = null;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		unsafe public global::CDF_Store* GetHandle()
		{
			global::CDF_Store* o = (global::CDF_Store*)this.NativeHandle;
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
		/// Runs the cleanup through Dispose(true), then SuppressFinalize so the runtime skips any
		/// finalizer for this object.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion
		
	}
}
