/*
 * Wraps a native IGESCAFControl_Writer pointer in a managed object. Unlike the Handle_ wrappers
 * elsewhere in this namespace, both pointer constructors store the given pointer itself in
 * NativeHandle, with no separate slot and no Module1 calls, and GetHandle casts it back unchanged.
 * The OCDummy constructor leaves NativeHandle null.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public class OCIGESCAFControl_Writer : OCIGESControl_Writer
	{
		/// <exclude/>
		public unsafe OCIGESCAFControl_Writer(void* handle) : base((OCDummy) null) {
			// flag turns true only as the last step of the try, so if an assignment throws, the
			// finally passes the object to base.Dispose(true) rather than leaving it half-built.
			bool flag = false;
			try {
				this.NativeHandle = handle;
				this._isOwner = true;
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
		public unsafe OCIGESCAFControl_Writer(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null) {
			bool flag = false;
			try {
				this.NativeHandle = handle;
				// The one-argument form fixes this at true; this form takes it from the caller.
				this._isOwner = isOwner;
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
		public unsafe OCIGESCAFControl_Writer(OCDummy dummy) : base(dummy) {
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
		public unsafe IGESCAFControl_Writer* GetHandle() {
			// A plain cast with no check, so an instance built through the OCDummy constructor
			// yields null.
			IGESCAFControl_Writer* result = (IGESCAFControl_Writer*) this.NativeHandle;
			return result;
		}
	}
}
