/*
 * Wraps a native FEmTool_HAssemblyTable handle as an OCMMgt_TShared. Instead of keeping the
 * caller's pointer, the handle constructors copy the handle struct it points to into newly
 * allocated native memory. They then pass the copy to OCNative.BeginScope and keep it as
 * NativeHandle, which GetHandle returns typed.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex { 
	public class OCFEmTool_HAssemblyTable : OCMMgt_TShared {

		public unsafe OCFEmTool_HAssemblyTable(void* handle) : base((OCDummy) null)
		{
			try {
				Handle_FEmTool_HAssemblyTable* copy = (Handle_FEmTool_HAssemblyTable*) OCNative.New(8);
				try {
					if (copy != null) {
						*copy = *(Handle_FEmTool_HAssemblyTable*) handle;
						OCNative.BeginScope((Handle_Standard_Transient*) copy);
					}
				} catch {
					// Frees the fresh block when the copy or BeginScope throws. The outer catch
					// then disposes the base part and rethrows.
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

		/// <summary>
		/// Takes the same steps as the one-argument form, but records the caller's ownership flag
		/// instead of true.
		/// </summary>
		public unsafe OCFEmTool_HAssemblyTable(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
		{
			try {
				Handle_FEmTool_HAssemblyTable* copy = (Handle_FEmTool_HAssemblyTable*) OCNative.New(8);
				try {
					if (copy != null) {
						*copy = *(Handle_FEmTool_HAssemblyTable*) handle;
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

		public unsafe OCFEmTool_HAssemblyTable(OCDummy dummy) : base(dummy)
		{
			try {
				NativeHandle = null;
			} catch {
				base.Dispose(true);
				throw;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_FEmTool_HAssemblyTable* GetHandle() {
			Handle_FEmTool_HAssemblyTable* __ret = (Handle_FEmTool_HAssemblyTable*) NativeHandle;
			return __ret;
		}
	}
}
