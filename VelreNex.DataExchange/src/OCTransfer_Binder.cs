/*
 * Wraps a native Handle_Transfer_Binder under OCMMgt_TShared. The base is built with a null
 * OCDummy. The pointer constructors then allocate an 8-byte slot with Module1.cwns, copy the first
 * long at handle into it, call Module1.cwnp on the slot and store it as NativeHandle, with
 * ownership either fixed at true or taken from isOwner. GetHandle casts NativeHandle back, and it
 * is null after the OCDummy constructor.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public class OCTransfer_Binder : OCMMgt_TShared
	{
        /// <exclude/>
		public unsafe OCTransfer_Binder(void* handle) : base((OCDummy) null) {
			bool flag = false;
			try {
				// handle is read as a long, so it must be non-null with 8 bytes available. If
				// Module1.cwns returns null, NativeHandle is stored as null.
				Handle_Transfer_Binder* ptr = (Handle_Transfer_Binder*) Module1.cwns(8uL);
				bool flag2 = false;
				Handle_Transfer_Binder* value;
				Handle_Transfer_Binder* value2;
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
					// If the copy or Module1.cwnp throws before this point, ptr goes to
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
				// flag is set last, so base.Dispose(true) runs for any failure in the try.
				if (!flag) {
					base.Dispose(true);
				}
			}
		}

		/// <exclude/>
		public unsafe OCTransfer_Binder(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null) {
			bool flag = false;
			try {
				Handle_Transfer_Binder* ptr = (Handle_Transfer_Binder*) Module1.cwns(8uL);
				bool flag2 = false;
				Handle_Transfer_Binder* value;
				Handle_Transfer_Binder* value2;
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
		public unsafe OCTransfer_Binder(OCDummy dummy) : base(dummy) {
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
		public unsafe Handle_Transfer_Binder* GetHandle() {
			Handle_Transfer_Binder* result = (Handle_Transfer_Binder*) this.NativeHandle;
			return result;
		}
	}
}
