/*
 * Wraps a native FEmTool_Curve handle as an OCMMgt_TShared. Each handle constructor allocates
 * native storage, copies the caller's handle struct into it, registers the copy with
 * OCNative.BeginScope and stores that copy as NativeHandle. GetHandle returns it typed. A failure
 * frees the allocation and disposes the base part before rethrowing.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex { 
	public class OCFEmTool_Curve : OCMMgt_TShared {

		public unsafe OCFEmTool_Curve(void* handle) : base((OCDummy) null)
		{
			try {
				Handle_FEmTool_Curve* copy = (Handle_FEmTool_Curve*) OCNative.New(8);
				try {
					if (copy != null) {
						*copy = *(Handle_FEmTool_Curve*) handle;
						OCNative.BeginScope((Handle_Standard_Transient*) copy);
					}
				} catch {
					OCNative.Delete(copy);
					throw;
				}
				NativeHandle = copy;
				_isOwner = true;
			} catch {
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCFEmTool_Curve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
		{
			try {
				Handle_FEmTool_Curve* copy = (Handle_FEmTool_Curve*) OCNative.New(8);
				try {
					// A null from OCNative.New skips the copy and BeginScope, so NativeHandle
					// becomes null.
					if (copy != null) {
						*copy = *(Handle_FEmTool_Curve*) handle;
						OCNative.BeginScope((Handle_Standard_Transient*) copy);
					}
				} catch {
					OCNative.Delete(copy);
					throw;
				}
				NativeHandle = copy;
				_isOwner = isOwner;
			} catch {
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Dummy construction makes no copy and sets NativeHandle to null.
		/// </summary>
		public unsafe OCFEmTool_Curve(OCDummy dummy) : base(dummy)
		{
			try {
				NativeHandle = null;
			} catch {
				base.Dispose(true);
				throw;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_FEmTool_Curve* GetHandle() {
			Handle_FEmTool_Curve* __ret = (Handle_FEmTool_Curve*) NativeHandle;
			return __ret;
		}
	}
}
