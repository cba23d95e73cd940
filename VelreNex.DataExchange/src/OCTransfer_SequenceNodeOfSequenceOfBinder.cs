/*
 * Wraps a native pointer as an OCTCollection_SeqNode for managed code. A constructor given a
 * pointer takes a block from Module1.cwns(8), stores the long read from handle in it, calls
 * Module1.cwnp on it and only then sets NativeHandle and _isOwner; the OCDummy constructor sets
 * NativeHandle to null. GetHandle returns NativeHandle as a
 * Handle_Transfer_SequenceNodeOfSequenceOfBinder pointer.
 */
namespace VelreNex {
	using System.Linq;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;	

	public class OCTransfer_SequenceNodeOfSequenceOfBinder : OCTCollection_SeqNode {
		/// <summary>
		/// Initializes OCTransfer_SequenceNodeOfSequenceOfBinder from its pointer
		/// </summary>
		public unsafe OCTransfer_SequenceNodeOfSequenceOfBinder( void* handle ) : base((OCDummy)null) {
			// Goes true only after all steps; if any throws, the outer finally releases through
			// base.Dispose(true).
			bool disposed = false;
			try {
				global::Handle_Transfer_SequenceNodeOfSequenceOfBinder* instancePtr = (global::Handle_Transfer_SequenceNodeOfSequenceOfBinder*)Module1.cwns(8);
				bool _invokeSucceeded60 = false;
				try {
					// When cwns returns null, NativeHandle is null and no exception follows, so
					// later callers of GetHandle see null.
					if (instancePtr != null) {
						*(long*)instancePtr = *(long*)handle;
						Module1.cwnp((global::Handle_Standard_Transient*)instancePtr);
						NativeHandle = instancePtr;
					} else {
						NativeHandle = null;
					}
					// Because this follows the cwnp call, an exception there keeps the flag false
					// and triggers the cleanup below.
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
		/// Initializes OCTransfer_SequenceNodeOfSequenceOfBinder from its pointer with already known data ownership
		/// </summary>
		public unsafe OCTransfer_SequenceNodeOfSequenceOfBinder( void* handle , [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base((OCDummy)null) {
			bool disposed = false;
			try {
				global::Handle_Transfer_SequenceNodeOfSequenceOfBinder* instancePtr = (global::Handle_Transfer_SequenceNodeOfSequenceOfBinder*)Module1.cwns(8);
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
				// Ownership follows the caller here; the other pointer constructor always sets
				// true.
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
		public unsafe OCTransfer_SequenceNodeOfSequenceOfBinder( OCDummy dummy) : base(dummy) {
			bool disposed = false;
			try {
				// No native block, so GetHandle returns null.
				NativeHandle = null;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_Transfer_SequenceNodeOfSequenceOfBinder* GetHandle() {
			return (global::Handle_Transfer_SequenceNodeOfSequenceOfBinder*)NativeHandle;
		}
	}
}
