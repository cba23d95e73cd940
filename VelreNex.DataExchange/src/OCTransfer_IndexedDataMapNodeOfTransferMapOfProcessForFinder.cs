/*
 * Wraps a native pointer for managed code as an OCTCollection_MapNode. Both pointer constructors
 * copy the leading long at handle into a new block from Module1.cwns(8), pass that block to
 * Module1.cwnp, then store it as NativeHandle and set _isOwner; the OCDummy constructor stores
 * null instead. GetHandle returns NativeHandle cast back to its handle type.
 */
namespace VelreNex {
	using System.Linq;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;	

	public class OCTransfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder : OCTCollection_MapNode {
		/// <summary>
		/// Initializes OCTransfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder from its pointer
		/// </summary>
		public unsafe OCTransfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder( void* handle ) : base((OCDummy)null) {
			// Despite its name, disposed turns true only when construction finishes, so the outer
			// finally runs base.Dispose(true) only if something threw.
			bool disposed = false;
			try {
				global::Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder* instancePtr = (global::Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder*)Module1.cwns(8);
				bool _invokeSucceeded59 = false;
				try {
					// handle is dereferenced unconditionally, so it must not be null; a null block
					// from cwns skips the copy and leaves NativeHandle null without an exception.
					if (instancePtr != null) {
						*(long*)instancePtr = *(long*)handle;
						Module1.cwnp((global::Handle_Standard_Transient*)instancePtr);
						NativeHandle = instancePtr;
					} else {
						NativeHandle = null;
					}
					// Reached only after NativeHandle is set; if cwnp throws, the flag stays false
					// and the finally hands instancePtr and Module1.avnj to
					// ___CxxCallUnwindDelDtor.
					_invokeSucceeded59 = true;
				}
				finally {
if (!_invokeSucceeded59) { Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)instancePtr); }				}
				_isOwner = true;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		/// <summary>
		/// Initializes OCTransfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder from its pointer with already known data ownership
		/// </summary>
		public unsafe OCTransfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder( void* handle , [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base((OCDummy)null) {
			bool disposed = false;
			try {
				global::Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder* instancePtr = (global::Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder*)Module1.cwns(8);
				bool _invokeSucceeded59 = false;
				try {
					if (instancePtr != null) {
						*(long*)instancePtr = *(long*)handle;
						Module1.cwnp((global::Handle_Standard_Transient*)instancePtr);
						NativeHandle = instancePtr;
					} else {
						NativeHandle = null;
					}
					_invokeSucceeded59 = true;
				}
				finally {
if (!_invokeSucceeded59) { Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)instancePtr); }				}
				// Same steps as the one-argument constructor, which always sets true; here the
				// caller decides.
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
		public unsafe OCTransfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder( OCDummy dummy) : base(dummy) {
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
		public unsafe global::Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder* GetHandle() {
			return (global::Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForFinder*)NativeHandle;
		}
	}
}
