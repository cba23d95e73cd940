/*
 * Wraps a native Handle_IGESControl_ActorWrite at the bottom of the chain
 * OCTransfer_ActorOfFinderProcess, OCTransfer_ActorOfProcessForFinder. Each pointer constructor
 * first builds its bases through their OCDummy constructors, which set NativeHandle to null. It
 * then copies the first 8 bytes at handle into a new slot from Module1.cwns, passes that slot to
 * Module1.cwnp and stores the slot as NativeHandle. The inherited ModeTrans reads NativeHandle
 * through the base GetHandle, so it works on this same slot.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public class OCIGESControl_ActorWrite : OCTransfer_ActorOfFinderProcess
	{
		/// <exclude/>
		public unsafe OCIGESControl_ActorWrite(void* handle) : base((OCDummy) null) {
			bool flag = false;
			try {
				// handle must be non-null and point to at least 8 readable bytes, because its
				// first long is read. If Module1.cwns returns null, nothing is copied and
				// NativeHandle ends up null without an error.
				Handle_IGESControl_ActorWrite* ptr = (Handle_IGESControl_ActorWrite*) Module1.cwns(8uL);
				bool flag2 = false;
				Handle_IGESControl_ActorWrite* value;
				Handle_IGESControl_ActorWrite* value2;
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
					// flag2 is set only after the copy and the Module1.cwnp call finish. If either
					// throws, the finally passes ptr with Module1.avnj to
					// Module1.___CxxCallUnwindDelDtor.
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
				if (!flag) {
					base.Dispose(true);
				}
			}
		}

		/// <exclude/>
		public unsafe OCIGESControl_ActorWrite(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null) {
			bool flag = false;
			try {
				Handle_IGESControl_ActorWrite* ptr = (Handle_IGESControl_ActorWrite*) Module1.cwns(8uL);
				bool flag2 = false;
				Handle_IGESControl_ActorWrite* value;
				Handle_IGESControl_ActorWrite* value2;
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
				// These are the same steps as the one-argument form, except ownership comes from
				// isOwner instead of being fixed at true.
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
		public unsafe OCIGESControl_ActorWrite(OCDummy dummy) : base(dummy) {
			bool flag = false;
			try {
				// No native object is attached, so GetHandle and the inherited ModeTrans have
				// nothing to work on here.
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
		public unsafe Handle_IGESControl_ActorWrite* GetHandle() {
			Handle_IGESControl_ActorWrite* result = (Handle_IGESControl_ActorWrite*) this.NativeHandle;
			return result;
		}
	}
}
