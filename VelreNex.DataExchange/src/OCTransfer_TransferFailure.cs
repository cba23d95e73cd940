/*
 * Wraps a native pointer as an OCInterface_InterfaceError object. The pointer constructors copy
 * the leading long of handle into a block from Module1.cwns(8), hand the block to Module1.cwnp,
 * then store it as NativeHandle and set _isOwner; the OCDummy constructor stores null. GetHandle
 * returns NativeHandle cast to Handle_Transfer_TransferFailure.
 */
namespace VelreNex {
	using System.Linq;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;	

	public class OCTransfer_TransferFailure : OCInterface_InterfaceError {
		/// <summary>
		/// Initializes OCTransfer_TransferFailure from its pointer
		/// </summary>
		public unsafe OCTransfer_TransferFailure( void* handle ) : base((OCDummy)null) {
			// True only when construction ends normally; otherwise base.Dispose(true) runs as the
			// exception leaves.
			bool disposed = false;
			try {
				global::Handle_Transfer_TransferFailure* instancePtr = (global::Handle_Transfer_TransferFailure*)Module1.cwns(8);
				bool _invokeSucceeded60 = false;
				try {
					// No exception arises from a null block: the copy and cwnp are skipped and
					// NativeHandle is simply null.
					if (instancePtr != null) {
						*(long*)instancePtr = *(long*)handle;
						Module1.cwnp((global::Handle_Standard_Transient*)instancePtr);
						NativeHandle = instancePtr;
					} else {
						NativeHandle = null;
					}
					// Set after cwnp and the NativeHandle store, so a throw from cwnp leaves it
					// false for the finally below.
					_invokeSucceeded60 = true;
				}
				finally {
if (!_invokeSucceeded60) { Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)instancePtr); }				}
				_isOwner = true;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		/// <summary>
		/// Initializes OCTransfer_TransferFailure from its pointer with already known data ownership
		/// </summary>
		public unsafe OCTransfer_TransferFailure( void* handle , [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base((OCDummy)null) {
			bool disposed = false;
			try {
				global::Handle_Transfer_TransferFailure* instancePtr = (global::Handle_Transfer_TransferFailure*)Module1.cwns(8);
				bool _invokeSucceeded60 = false;
				try {
					if (instancePtr != null) {
						*(long*)instancePtr = *(long*)handle;
						Module1.cwnp((global::Handle_Standard_Transient*)instancePtr);
						NativeHandle = instancePtr;
					} else {
						NativeHandle = null;
					}
					_invokeSucceeded60 = true;
				}
				finally {
if (!_invokeSucceeded60) { Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)instancePtr); }				}
				// Ownership comes from the caller rather than the default true.
				_isOwner = isOwner;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		/// <summary>
		/// A dummy constructor to call a base class constructor only.
		/// </summary>
		public unsafe OCTransfer_TransferFailure( OCDummy dummy) : base(dummy) {
			bool disposed = false;
			try {
				// GetHandle returns null for dummy-built objects.
				NativeHandle = null;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_Transfer_TransferFailure* GetHandle() {
			return (global::Handle_Transfer_TransferFailure*)NativeHandle;
		}
	}
}
