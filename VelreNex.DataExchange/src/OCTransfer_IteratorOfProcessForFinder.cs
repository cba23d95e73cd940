namespace VelreNex {
	using System.Linq;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;	

	/// <summary>
	/// Keeps the caller's pointer itself, unlike the map node wrappers that copy a handle value;
	/// cleanup comes from OCTransfer_TransferIterator.
	/// </summary>
	public class OCTransfer_IteratorOfProcessForFinder : OCTransfer_TransferIterator {
		/// <summary>
		/// Initializes OCTransfer_IteratorOfProcessForFinder from its pointer
		/// </summary>
		public unsafe OCTransfer_IteratorOfProcessForFinder( void* handle ) : base((OCDummy)null) {
			bool disposed = false;
			try {
				// handle is stored without being read, so null is accepted and only surfaces
				// through GetHandle.
				NativeHandle = handle;
				_isOwner =  true;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		/// <summary>
		/// Initializes OCTransfer_IteratorOfProcessForFinder from its pointer with already known data ownership
		/// </summary>
		public unsafe OCTransfer_IteratorOfProcessForFinder( void* handle , [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base((OCDummy)null) {
			bool disposed = false;
			try {
				NativeHandle = handle;
				// Ownership is as passed; the other overload always claims it.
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
		public unsafe OCTransfer_IteratorOfProcessForFinder( OCDummy dummy) : base(dummy) {
			bool disposed = false;
			try {
				// _isOwner keeps its default of false.
				NativeHandle = null;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Transfer_IteratorOfProcessForFinder* GetHandle() {
			return (global::Transfer_IteratorOfProcessForFinder*)NativeHandle;
		}
	}
}
