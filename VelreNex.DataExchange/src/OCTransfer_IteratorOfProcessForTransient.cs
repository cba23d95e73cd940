namespace VelreNex {
	using System.Linq;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;	

	/// <summary>
	/// Stores the caller's pointer directly; no copy and no cwnp call, so the pointer must outlive
	/// this wrapper's use of it.
	/// </summary>
	public class OCTransfer_IteratorOfProcessForTransient : OCTransfer_TransferIterator {
		/// <summary>
		/// Initializes OCTransfer_IteratorOfProcessForTransient from its pointer
		/// </summary>
		public unsafe OCTransfer_IteratorOfProcessForTransient( void* handle ) : base((OCDummy)null) {
			bool disposed = false;
			try {
				// handle is never dereferenced here; a null pointer is kept as is.
				NativeHandle = handle;
				_isOwner =  true;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		/// <summary>
		/// Initializes OCTransfer_IteratorOfProcessForTransient from its pointer with already known data ownership
		/// </summary>
		public unsafe OCTransfer_IteratorOfProcessForTransient( void* handle , [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base((OCDummy)null) {
			bool disposed = false;
			try {
				NativeHandle = handle;
				// Ownership is supplied by the caller instead of being assumed.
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
		public unsafe OCTransfer_IteratorOfProcessForTransient( OCDummy dummy) : base(dummy) {
			bool disposed = false;
			try {
				// The base dummy constructor does not set _isOwner either, so it stays false.
				NativeHandle = null;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Transfer_IteratorOfProcessForTransient* GetHandle() {
			return (global::Transfer_IteratorOfProcessForTransient*)NativeHandle;
		}
	}
}
