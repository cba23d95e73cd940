/*
 * Holds a native pointer inside an OCMMgt_TShared wrapper. Given a pointer, each non-dummy
 * constructor obtains a block from Module1.cwns(8), writes the long found at handle into it,
 * passes it to Module1.cwnp and then stores it in NativeHandle, finishing with _isOwner; given
 * OCDummy, NativeHandle is set to null. GetHandle retrieves the pointer under its handle type.
 */
namespace VelreNex {
	using System.Linq;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;	

	public class OCTransfer_ResultFromModel : OCMMgt_TShared {
		/// <summary>
		/// Initializes OCTransfer_ResultFromModel from its pointer
		/// </summary>
		public unsafe OCTransfer_ResultFromModel( void* handle ) : base((OCDummy)null) {
			// Becomes true at the end of construction; otherwise base.Dispose(true) runs before
			// the exception propagates.
			bool disposed = false;
			try {
				global::Handle_Transfer_ResultFromModel* instancePtr = (global::Handle_Transfer_ResultFromModel*)Module1.cwns(8);
				bool _invokeSucceeded60 = false;
				try {
					// The copy happens only when cwns gave a block; otherwise NativeHandle is null
					// and construction still completes.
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
// Entered with a false flag only when the inner try did not reach it, for example if cwnp threw;
// instancePtr and Module1.avnj then go to ___CxxCallUnwindDelDtor.
if (!_invokeSucceeded60) { Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)instancePtr); }				}
				_isOwner = true;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		/// <summary>
		/// Initializes OCTransfer_ResultFromModel from its pointer with already known data ownership
		/// </summary>
		public unsafe OCTransfer_ResultFromModel( void* handle , [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base((OCDummy)null) {
			bool disposed = false;
			try {
				global::Handle_Transfer_ResultFromModel* instancePtr = (global::Handle_Transfer_ResultFromModel*)Module1.cwns(8);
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
				// Caller-chosen ownership, where the one-argument constructor fixes it to true.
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
		public unsafe OCTransfer_ResultFromModel( OCDummy dummy) : base(dummy) {
			bool disposed = false;
			try {
				NativeHandle = null;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_Transfer_ResultFromModel* GetHandle() {
			return (global::Handle_Transfer_ResultFromModel*)NativeHandle;
		}
	}
}
