/*
 * Wraps a native Handle_XSControl_Controller under OCMMgt_TShared and serves as the base of
 * OCIGESControl_Controller, which enters through the OCDummy constructor and then stores its own
 * slot. The pointer constructors allocate an 8-byte slot with Module1.cwns, copy the first long at
 * handle into it, call Module1.cwnp on it and store it as NativeHandle. GetHandle casts that field
 * back to Handle_XSControl_Controller.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public class OCXSControl_Controller : OCMMgt_TShared
	{
        /// <exclude/>
		public unsafe OCXSControl_Controller(void* handle) : base((OCDummy) null) {
			bool flag = false;
			try {
				// handle must be non-null and point to 8 readable bytes. If Module1.cwns returns
				// null, NativeHandle is null and no error is raised.
				Handle_XSControl_Controller* ptr = (Handle_XSControl_Controller*) Module1.cwns(8uL);
				bool flag2 = false;
				Handle_XSControl_Controller* value;
				Handle_XSControl_Controller* value2;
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
					// Reaching this line means the copy and Module1.cwnp both succeeded. Otherwise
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
				// Because flag is set last, base.Dispose(true) runs on any exception inside the
				// try.
				if (!flag) {
					base.Dispose(true);
				}
			}
		}

		/// <exclude/>
		public unsafe OCXSControl_Controller(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null) {
			bool flag = false;
			try {
				Handle_XSControl_Controller* ptr = (Handle_XSControl_Controller*) Module1.cwns(8uL);
				bool flag2 = false;
				Handle_XSControl_Controller* value;
				Handle_XSControl_Controller* value2;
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
		public unsafe OCXSControl_Controller(OCDummy dummy) : base(dummy) {
			bool flag = false;
			try {
				// Subclasses chain through here, so NativeHandle stays null until they store their
				// own slot.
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
		public unsafe Handle_XSControl_Controller* GetHandle() {
			Handle_XSControl_Controller* result = (Handle_XSControl_Controller*) this.NativeHandle;
			return result;
		}
	}
}
