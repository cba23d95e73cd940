/*
 * Gives managed code an OCTCollection_MapNode-derived wrapper around a native pointer.
 * Construction from a pointer reads the first long at handle, writes it into a block obtained from
 * Module1.cwns(8), calls Module1.cwnp on that block and keeps it in NativeHandle with an ownership
 * flag; construction from OCDummy keeps null. GetHandle gives the stored pointer back under its
 * typed name.
 */
namespace VelreNex {
	using System.Linq;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;	

	public class OCTransfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient : OCTCollection_MapNode {
		/// <summary>
		/// Initializes OCTransfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient from its pointer
		/// </summary>
		public unsafe OCTransfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient( void* handle ) : base((OCDummy)null) {
			// The flag flips to true as the last step of a successful build; while it is false,
			// the outer finally disposes the base object.
			bool disposed = false;
			try {
				global::Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient* instancePtr = (global::Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient*)Module1.cwns(8);
				bool _invokeSucceeded60 = false;
				try {
					if (instancePtr != null) {
						*(long*)instancePtr = *(long*)handle;
						// The block already holds the copied long when cwnp runs, and NativeHandle
						// is assigned only after cwnp returns.
						Module1.cwnp((global::Handle_Standard_Transient*)instancePtr);
						NativeHandle = instancePtr;
					} else {
						NativeHandle = null;
					}
					_invokeSucceeded60 = true;
				}
				finally {
// Only a failure between the copy and the flag reaches this call, which receives the non-null
// instancePtr together with Module1.avnj.
if (!_invokeSucceeded60) { Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&Module1.avnj, (void*)instancePtr); }				}
				_isOwner = true;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		/// <summary>
		/// Initializes OCTransfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient from its pointer with already known data ownership
		/// </summary>
		public unsafe OCTransfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient( void* handle , [MarshalAs(UnmanagedType.U1)] bool isOwner ) : base((OCDummy)null) {
			bool disposed = false;
			try {
				global::Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient* instancePtr = (global::Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient*)Module1.cwns(8);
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
		public unsafe OCTransfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient( OCDummy dummy) : base(dummy) {
			bool disposed = false;
			try {
				// No cwns block is taken here, so GetHandle later returns null.
				NativeHandle = null;
				disposed = true;
			}
			finally {
				if (!disposed) base.Dispose(true);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient* GetHandle() {
			// Null for dummy-built objects and when cwns returned null.
			return (global::Handle_Transfer_IndexedDataMapNodeOfTransferMapOfProcessForTransient*)NativeHandle;
		}
	}
}
