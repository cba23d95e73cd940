/*
 * Provides an OCTransfer_Binder-derived managed wrapper over a native pointer. The pointer
 * constructors allocate a block with Module1.cwns(8), copy the leading long from handle into it,
 * call Module1.cwnp with it and save it as NativeHandle before setting _isOwner; the OCDummy
 * constructor saves null. GetHandle reads NativeHandle back as a Handle_Transfer_MultipleBinder
 * pointer.
 */
namespace VelreNex {
	using System.Linq;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;	

	public class OCTransfer_MultipleBinder : OCTransfer_Binder {
		/// <summary>
		/// Initializes OCTransfer_MultipleBinder from its pointer
		/// </summary>
		public unsafe OCTransfer_MultipleBinder( void* handle ) : base((OCDummy)null) {
			// Read this as construction finished: left false by an exception, it lets the outer
			// finally dispose the base.
			bool disposed = false;
			try {
				global::Handle_Transfer_MultipleBinder* instancePtr = (global::Handle_Transfer_MultipleBinder*)Module1.cwns(8);
				bool _invokeSucceeded60 = false;
				try {
					// handle must be non-null and readable because its first long is copied
					// without a check.
					if (instancePtr != null) {
						*(long*)instancePtr = *(long*)handle;
						Module1.cwnp((global::Handle_Standard_Transient*)instancePtr);
						NativeHandle = instancePtr;
					} else {
						NativeHandle = null;
					}
					// Set after NativeHandle, so a throw from cwnp sends instancePtr to the
					// cleanup call below.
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
		/// Initializes OCTransfer_MultipleBinder from its pointer with already known data ownership
		/// </summary>
		public unsafe OCTransfer_MultipleBinder( void* handle , [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base((OCDummy)null) {
			bool disposed = false;
			try {
				global::Handle_Transfer_MultipleBinder* instancePtr = (global::Handle_Transfer_MultipleBinder*)Module1.cwns(8);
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
				// Unlike the one-argument form, ownership is taken from the caller's flag.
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
		public unsafe OCTransfer_MultipleBinder( OCDummy dummy) : base(dummy) {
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
		public unsafe global::Handle_Transfer_MultipleBinder* GetHandle() {
			// Returns null when the object came from the OCDummy constructor.
			return (global::Handle_Transfer_MultipleBinder*)NativeHandle;
		}
	}
}
