/*
 * Wraps a native Handle_Transfer_ActorOfTransientProcess as a subclass of
 * OCTransfer_ActorOfProcessForTransient. Its pointer constructors first run the base OCDummy
 * constructor, which sets NativeHandle to null. They then allocate an 8-byte slot with
 * Module1.cwns, copy the first long at handle into it, call Module1.cwnp on it and store it as
 * NativeHandle. The OCDummy constructor here attaches nothing, and GetHandle casts NativeHandle to
 * the typed pointer.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public class OCTransfer_ActorOfTransientProcess : OCTransfer_ActorOfProcessForTransient
	{
        /// <exclude/>
		public unsafe OCTransfer_ActorOfTransientProcess(void* handle) : base((OCDummy) null) {
			bool flag = false;
			try {
				// handle must be non-null and readable for 8 bytes. A null from Module1.cwns
				// leaves the wrapper with a null NativeHandle.
				Handle_Transfer_ActorOfTransientProcess* ptr = (Handle_Transfer_ActorOfTransientProcess*) Module1.cwns(8uL);
				bool flag2 = false;
				Handle_Transfer_ActorOfTransientProcess* value;
				Handle_Transfer_ActorOfTransientProcess* value2;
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
					// flag2 marks that the slot was filled and passed to Module1.cwnp. Otherwise
					// the finally passes ptr and Module1.avnj to Module1.___CxxCallUnwindDelDtor.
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
				// A failure in the try hands this object to base.Dispose(true).
				if (!flag) {
					base.Dispose(true);
				}
			}
		}

		/// <exclude/>
		public unsafe OCTransfer_ActorOfTransientProcess(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null) {
			bool flag = false;
			try {
				Handle_Transfer_ActorOfTransientProcess* ptr = (Handle_Transfer_ActorOfTransientProcess*) Module1.cwns(8uL);
				bool flag2 = false;
				Handle_Transfer_ActorOfTransientProcess* value;
				Handle_Transfer_ActorOfTransientProcess* value2;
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
				// Ownership is taken from the caller here, while the one-argument form stores
				// true.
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
		public unsafe OCTransfer_ActorOfTransientProcess(OCDummy dummy) : base(dummy) {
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
		public unsafe Handle_Transfer_ActorOfTransientProcess* GetHandle() {
			Handle_Transfer_ActorOfTransientProcess* result = (Handle_Transfer_ActorOfTransientProcess*) this.NativeHandle;
			return result;
		}
	}
}
