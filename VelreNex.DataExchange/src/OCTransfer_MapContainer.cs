/*
 * Wraps a native pointer as an OCMMgt_TShared object. Either pointer constructor copies the long
 * at handle into a block from Module1.cwns(8), runs Module1.cwnp on it, and records it in
 * NativeHandle with _isOwner, true by default or as the caller passes; the OCDummy constructor
 * records null. GetHandle returns the record typed as Handle_Transfer_MapContainer.
 */
namespace VelreNex {
	using System.Linq;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;	

	public class OCTransfer_MapContainer : OCMMgt_TShared {
		/// <summary>
		/// Initializes OCTransfer_MapContainer from its pointer
		/// </summary>
		public unsafe OCTransfer_MapContainer( void* handle ) : base((OCDummy)null) {
			// True only once every step succeeds; any exception before that makes the outer
			// finally call base.Dispose(true).
			bool disposed = false;
			try {
				global::Handle_Transfer_MapContainer* instancePtr = (global::Handle_Transfer_MapContainer*)Module1.cwns(8);
				bool _invokeSucceeded60 = false;
				try {
					// A null result from cwns is not an error: the copy and cwnp are skipped and
					// NativeHandle becomes null.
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
				_isOwner = true;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		/// <summary>
		/// Initializes OCTransfer_MapContainer from its pointer with already known data ownership
		/// </summary>
		public unsafe OCTransfer_MapContainer( void* handle , [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base((OCDummy)null) {
			bool disposed = false;
			try {
				global::Handle_Transfer_MapContainer* instancePtr = (global::Handle_Transfer_MapContainer*)Module1.cwns(8);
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
// When the flag never became true, ___CxxCallUnwindDelDtor receives Module1.avnj and instancePtr
// before the exception leaves.
if (!_invokeSucceeded60) { Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)instancePtr); }				}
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
		public unsafe OCTransfer_MapContainer( OCDummy dummy) : base(dummy) {
			bool disposed = false;
			try {
				// Without a native block, GetHandle yields null.
				NativeHandle = null;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_Transfer_MapContainer* GetHandle() {
			return (global::Handle_Transfer_MapContainer*)NativeHandle;
		}
	}
}
