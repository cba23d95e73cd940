/*
 * Wraps a native Handle_Transfer_ActorOfProcessForFinder, derived from OCMMgt_TShared. It is the
 * base of OCTransfer_ActorOfFinderProcess, which chains through the OCDummy constructor here, so
 * NativeHandle stays null until the subclass stores its own slot. The pointer constructors
 * allocate an 8-byte slot with Module1.cwns, copy the first long at handle into it, call
 * Module1.cwnp on it and keep it as NativeHandle. GetHandle casts that field back.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public class OCTransfer_ActorOfProcessForFinder : OCMMgt_TShared
	{
		/// <exclude/>
		public unsafe OCTransfer_ActorOfProcessForFinder(void* handle) : base((OCDummy) null) {
			bool flag = false;
			try {
				// handle must be non-null and point to at least 8 bytes. If Module1.cwns returns
				// null, the copy is skipped and NativeHandle is null.
				Handle_Transfer_ActorOfProcessForFinder* ptr = (Handle_Transfer_ActorOfProcessForFinder*) Module1.cwns(8uL);
				bool flag2 = false;
				Handle_Transfer_ActorOfProcessForFinder* value;
				Handle_Transfer_ActorOfProcessForFinder* value2;
				try {
					if (ptr != null) {
						*(long*) ptr = *(long*) handle;
						Module1.cwnp((Handle_Standard_Transient*) ptr);
						value = ptr;
					}
					else {
						value = null;
					}
					value2 = value;
					// Only after this point is ptr safe from the cleanup call. If an exception
					// comes first, Module1.___CxxCallUnwindDelDtor receives ptr and Module1.avnj.
					flag2 = true;
				}
				finally {
					if (!flag2) {
						Module1.___CxxCallUnwindDelDtor(&Module1.avnj, (void*) ptr);
					}
				}
				this.NativeHandle = value2;
				this._isOwner = true;
				bool flag3 = true;
				flag = flag3;
			}
			finally {
				// Because flag is set last, a throw anywhere in the try sends the object to
				// base.Dispose(true).
				if (!flag) {
					base.Dispose(true);
				}
			}
		}

		/// <exclude/>
		public unsafe OCTransfer_ActorOfProcessForFinder(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null) {
			bool flag = false;
			try {
				Handle_Transfer_ActorOfProcessForFinder* ptr = (Handle_Transfer_ActorOfProcessForFinder*) Module1.cwns(8uL);
				bool flag2 = false;
				Handle_Transfer_ActorOfProcessForFinder* value;
				Handle_Transfer_ActorOfProcessForFinder* value2;
				try {
					if (ptr != null) {
						*(long*) ptr = *(long*) handle;
						Module1.cwnp((Handle_Standard_Transient*) ptr);
						value = ptr;
					}
					else {
						value = null;
					}
					value2 = value;
					flag2 = true;
				}
				finally {
					if (!flag2) {
						Module1.___CxxCallUnwindDelDtor(&Module1.avnj, (void*) ptr);
					}
				}
				this.NativeHandle = value2;
				// isOwner is stored as given; the one-argument form stores true.
				this._isOwner = isOwner;
				bool flag3 = true;
				flag = flag3;
			}
			finally {
				if (!flag) {
					base.Dispose(true);
				}
			}
		}

		/// <exclude/>
		public unsafe OCTransfer_ActorOfProcessForFinder(OCDummy dummy) : base(dummy) {
			bool flag = false;
			try {
				this.NativeHandle = null;
				bool flag2 = true;
				flag = flag2;
			}
			finally {
				if (!flag) {
					base.Dispose(true);
				}
			}
		}

		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Transfer_ActorOfProcessForFinder* GetHandle() {
			Handle_Transfer_ActorOfProcessForFinder* result = (Handle_Transfer_ActorOfProcessForFinder*) this.NativeHandle;
			return result;
		}
	}
}
