/*
 * Holds a native CDM_ListOfDocument pointer for managed code. The constructors store it without
 * copying, along with an ownership flag, and disposal plus the private copy and assign hooks each
 * call __OCCleanUp__.
 */
namespace VelreNex
{
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;
	
	public partial class OCCDM_ListOfDocument : System.IDisposable
	{
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		unsafe public void* NativeHandle;
		
		/// <summary>
		/// Set to true by the one-argument constructor, to the caller's value by the two-argument
		/// one, and left at false by the OCDummy one.
		/// </summary>
		protected bool _isOwner;
		
		unsafe public OCCDM_ListOfDocument(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		
		unsafe public OCCDM_ListOfDocument(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
		
		unsafe public OCCDM_ListOfDocument(OCDummy dummy)
		{
			this.NativeHandle = null;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		unsafe public global::CDM_ListOfDocument* GetHandle()
		{
			global::CDM_ListOfDocument* o = (global::CDM_ListOfDocument*)this.NativeHandle;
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
		/// <summary>
		/// disposing does not change the outcome: both branches call __OCCleanUp__.
		/// </summary>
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
