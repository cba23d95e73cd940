/*
 * Builds an OCMMgt_TShared-derived managed wrapper for a native pointer. The pointer-taking
 * constructors copy the first long at handle into memory from Module1.cwns(8), call Module1.cwnp
 * on that memory, keep it as NativeHandle and then set the ownership flag; the OCDummy constructor
 * keeps null. GetHandle hands NativeHandle back as a Handle_Transfer_ResultFromTransient pointer.
 */
namespace VelreNex {
	using System.Linq;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;	

	public class OCTransfer_ResultFromTransient : OCMMgt_TShared {
		/// <summary>
		/// Initializes OCTransfer_ResultFromTransient from its pointer
		/// </summary>
		public unsafe OCTransfer_ResultFromTransient( void* handle ) : base((OCDummy)null) {
			// Despite the name, this only records that construction got to its end; a false value
			// triggers base.Dispose(true) in the finally.
			bool disposed = false;
			try {
				global::Handle_Transfer_ResultFromTransient* instancePtr = (global::Handle_Transfer_ResultFromTransient*)Module1.cwns(8);
				bool _invokeSucceeded60 = false;
				try {
					if (instancePtr != null) {
						*(long*)instancePtr = *(long*)handle;
						Module1.cwnp((global::Handle_Standard_Transient*)instancePtr);
						NativeHandle = instancePtr;
					} else {
						NativeHandle = null;
					}
					// Assigned after cwnp and NativeHandle, so only a completed inner block avoids
					// ___CxxCallUnwindDelDtor.
					_invokeSucceeded60 = true;
				}
				finally {
if (!_invokeSucceeded60) { Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)instancePtr); }				}
				// With no ownership argument, the wrapper counts as owner.
				_isOwner = true;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		/// <summary>
		/// Initializes OCTransfer_ResultFromTransient from its pointer with already known data ownership
		/// </summary>
		public unsafe OCTransfer_ResultFromTransient( void* handle , [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base((OCDummy)null) {
			bool disposed = false;
			try {
				global::Handle_Transfer_ResultFromTransient* instancePtr = (global::Handle_Transfer_ResultFromTransient*)Module1.cwns(8);
				bool _invokeSucceeded60 = false;
				try {
					// handle must not be null, since its long is read with no check.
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
		public unsafe OCTransfer_ResultFromTransient( OCDummy dummy) : base(dummy) {
			bool disposed = false;
			try {
				// GetHandle returns null for objects created this way, as no block is taken.
				NativeHandle = null;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_Transfer_ResultFromTransient* GetHandle() {
			return (global::Handle_Transfer_ResultFromTransient*)NativeHandle;
		}
	}
}
