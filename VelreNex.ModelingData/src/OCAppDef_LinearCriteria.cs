/*
 * Wraps a native AppDef_LinearCriteria handle as an OCAppDef_SmoothCriterion. The handle
 * constructors copy the caller's handle struct into new native storage, register the copy with
 * OCNative.BeginScope, and keep that copy as NativeHandle rather than the caller's pointer.
 * GetHandle returns the copy as a typed pointer.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex { 
	public class OCAppDef_LinearCriteria : OCAppDef_SmoothCriterion {

		public unsafe OCAppDef_LinearCriteria(void* handle) : base((OCDummy) null)
		{
			try {
				Handle_AppDef_LinearCriteria* copy = (Handle_AppDef_LinearCriteria*) OCNative.New(8);
				try {
					// When OCNative.New returns null, the copy and BeginScope are skipped and
					// NativeHandle ends up null.
					if (copy != null) {
						*copy = *(Handle_AppDef_LinearCriteria*) handle;
						OCNative.BeginScope((Handle_Standard_Transient*) copy);
					}
				} catch {
					// Frees the new block if the copy or BeginScope throws, and the outer catch
					// then disposes the base before rethrowing.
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

		public unsafe OCAppDef_LinearCriteria(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
		{
			try {
				Handle_AppDef_LinearCriteria* copy = (Handle_AppDef_LinearCriteria*) OCNative.New(8);
				try {
					if (copy != null) {
						*copy = *(Handle_AppDef_LinearCriteria*) handle;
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

		public unsafe OCAppDef_LinearCriteria(OCDummy dummy) : base(dummy)
		{
			try {
				NativeHandle = null;
			} catch {
				base.Dispose(true);
				throw;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_AppDef_LinearCriteria* GetHandle() {
			Handle_AppDef_LinearCriteria* __ret = (Handle_AppDef_LinearCriteria*) NativeHandle;
			return __ret;
		}
	}
}
