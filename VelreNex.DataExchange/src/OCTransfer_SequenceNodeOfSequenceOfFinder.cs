/*
 * Presents a native pointer to managed code as an OCTCollection_SeqNode. With a pointer,
 * construction reads the long at handle into a block from Module1.cwns(8), passes the block to
 * Module1.cwnp, and keeps it in NativeHandle with _isOwner set afterwards; with OCDummy,
 * NativeHandle is kept null. GetHandle gives back NativeHandle typed as
 * Handle_Transfer_SequenceNodeOfSequenceOfFinder.
 */
namespace VelreNex {
	using System.Linq;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;	

	public class OCTransfer_SequenceNodeOfSequenceOfFinder : OCTCollection_SeqNode {
		/// <summary>
		/// Initializes OCTransfer_SequenceNodeOfSequenceOfFinder from its pointer
		/// </summary>
		public unsafe OCTransfer_SequenceNodeOfSequenceOfFinder( void* handle ) : base((OCDummy)null) {
			// Marks completed construction rather than disposal; while false, the outer finally
			// calls base.Dispose(true).
			bool disposed = false;
			try {
				global::Handle_Transfer_SequenceNodeOfSequenceOfFinder* instancePtr = (global::Handle_Transfer_SequenceNodeOfSequenceOfFinder*)Module1.cwns(8);
				bool _invokeSucceeded60 = false;
				try {
					// handle is read without a null check, so it must be a valid pointer; a null
					// block skips the read and stores null.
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
// Reached with a false flag when the inner block fails, such as a throw from cwnp; instancePtr and
// Module1.avnj are passed to ___CxxCallUnwindDelDtor.
if (!_invokeSucceeded60) { Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)instancePtr); }				}
				_isOwner = true;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		/// <summary>
		/// Initializes OCTransfer_SequenceNodeOfSequenceOfFinder from its pointer with already known data ownership
		/// </summary>
		public unsafe OCTransfer_SequenceNodeOfSequenceOfFinder( void* handle , [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base((OCDummy)null) {
			bool disposed = false;
			try {
				global::Handle_Transfer_SequenceNodeOfSequenceOfFinder* instancePtr = (global::Handle_Transfer_SequenceNodeOfSequenceOfFinder*)Module1.cwns(8);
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
				// Here the caller sets ownership; the one-argument form claims it.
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
		public unsafe OCTransfer_SequenceNodeOfSequenceOfFinder( OCDummy dummy) : base(dummy) {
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
		public unsafe global::Handle_Transfer_SequenceNodeOfSequenceOfFinder* GetHandle() {
			// Null for objects built from OCDummy or when cwns returned null.
			return (global::Handle_Transfer_SequenceNodeOfSequenceOfFinder*)NativeHandle;
		}
	}
}
