/*
 * Wraps a native Handle_Transfer_ActorOfFinderProcess, built on
 * OCTransfer_ActorOfProcessForFinder, and exposes one native integer as ModeTrans. The pointer
 * constructors set up the base through its OCDummy constructor, then store a new 8-byte slot from
 * Module1.cwns that holds a copy of the first long at handle, after calling Module1.cwnp on the
 * slot. ModeTrans takes the long in that slot, passes it to Module1.cyuh and reads or writes the
 * int the result points to. OCIGESControl_ActorWrite reuses this class through its OCDummy
 * constructor.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public class OCTransfer_ActorOfFinderProcess : OCTransfer_ActorOfProcessForFinder
	{
        /// <exclude/>
		public unsafe OCTransfer_ActorOfFinderProcess(void* handle) : base((OCDummy) null) {
			bool flag = false;
			try {
				// handle must be non-null with 8 readable bytes. If Module1.cwns returns null,
				// NativeHandle is left null, and ModeTrans will fault later rather than here.
				Handle_Transfer_ActorOfFinderProcess* ptr = (Handle_Transfer_ActorOfFinderProcess*) Module1.cwns(8uL);
				bool flag2 = false;
				Handle_Transfer_ActorOfFinderProcess* value;
				Handle_Transfer_ActorOfFinderProcess* value2;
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
					// flag2 is set only after both steps above. An earlier exception passes ptr to
					// Module1.___CxxCallUnwindDelDtor with Module1.avnj.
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
		public unsafe OCTransfer_ActorOfFinderProcess(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null) {
			bool flag = false;
			try {
				Handle_Transfer_ActorOfFinderProcess* ptr = (Handle_Transfer_ActorOfFinderProcess*) Module1.cwns(8uL);
				bool flag2 = false;
				Handle_Transfer_ActorOfFinderProcess* value;
				Handle_Transfer_ActorOfFinderProcess* value2;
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
		public unsafe OCTransfer_ActorOfFinderProcess(OCDummy dummy) : base(dummy) {
			bool flag = false;
			try {
				// A subclass that chains here gets a null NativeHandle until its own constructor
				// stores a slot.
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
		public unsafe int ModeTrans {
			get {
				// The getter and setter need a non-null NativeHandle, because the slot's first
				// long is read before Module1.cyuh is called.
				int result = 0;
				Handle_Transfer_ActorOfFinderProcess* handle = this.GetHandle();
				Handle_Transfer_ActorOfFinderProcess* ptr = handle;
				// Module1.cyuh returns an int pointer. The getter returns the int it points to,
				// and the setter below writes through the same pointer.
				result = *Module1.cyuh(*(long*) ptr);
				return result;
			}
			set {
				// The setter goes through GetHandle in the same way, so on a subclass instance it
				// uses the subclass slot stored in the shared NativeHandle.
				Handle_Transfer_ActorOfFinderProcess* handle = this.GetHandle();
				Handle_Transfer_ActorOfFinderProcess* ptr = handle;
				*Module1.cyuh(*(long*) ptr) = value;
			}
		}

		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Transfer_ActorOfFinderProcess* GetHandle() {
			Handle_Transfer_ActorOfFinderProcess* result = (Handle_Transfer_ActorOfFinderProcess*) this.NativeHandle;
			return result;
		}
	}
}
