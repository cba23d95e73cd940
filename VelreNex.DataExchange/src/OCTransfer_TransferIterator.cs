namespace VelreNex {
	using System;
	using System.Linq;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;	

	public partial class OCTransfer_TransferIterator : IDisposable {
#if VELRENEX_REPEAT // repeat of OCTransfer_TransferIterator.NativeHandle; the built copy is in Handles.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif

#if VELRENEX_REPEAT // repeat of OCTransfer_TransferIterator._isOwner; the built copy is in Handles.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Initializes OCTransfer_TransferIterator from its pointer
		/// </summary>
		public unsafe OCTransfer_TransferIterator( void* handle ) {
			// Keeps the pointer as given and claims ownership; nothing is copied or dereferenced.
			NativeHandle = handle;
			_isOwner =  true;
		}

		/// <summary>
		/// Initializes OCTransfer_TransferIterator from its pointer with already known data ownership
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCTransfer_TransferIterator..ctor; the built copy is in Handles.cs
		public unsafe OCTransfer_TransferIterator( void* handle , [MarshalAs(UnmanagedType.U1)] bool isOwner ) {
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif

		/// <summary>
		/// A dummy constructor to call a base class constructor only.
		/// </summary>
		public unsafe OCTransfer_TransferIterator( OCDummy dummy) {
			// _isOwner keeps its default of false here.
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Transfer_TransferIterator* GetHandle() {
			return (global::Transfer_TransferIterator*)NativeHandle;
		}

		private void ReleaseOnDispose() {
			__OCCleanUp__();
		}

		private void ReleaseOnFinalize() {
			__OCCleanUp__();
		}
		/// <summary>
		/// Disposes of this object
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			// Both branches run the same cleanup, so disposing and finalizing release alike.
			if (disposing) {
				__OCCleanUp__();
			} else {
				__OCCleanUp__();
			}
		}

		/// <summary>
		/// Disposes of this object
		/// </summary>
		public void Dispose() {
			Dispose(true);
			// Suppression follows cleanup, so if __OCCleanUp__ throws, the object stays eligible
			// for finalization.
			GC.SuppressFinalize(this);
		}
	}
}
