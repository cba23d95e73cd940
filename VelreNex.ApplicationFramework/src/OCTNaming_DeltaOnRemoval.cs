/*
 * Wraps a native handle for a removal delta in a managed subclass of OCTDF_DeltaOnRemoval. The
 * handle is copied into a separate block, passed to Module1.aofr, and stored in NativeHandle. A
 * dummy-built instance holds no handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex {
public class OCTNaming_DeltaOnRemoval : OCTDF_DeltaOnRemoval
{
	public unsafe OCTNaming_DeltaOnRemoval (void /* Handle_TNaming_DeltaOnRemoval* */ *handle) : base ((OCDummy)null)
	{
		try {
			// Module1.aoft(8) supplies the block that receives the copied handle value.
			Handle_TNaming_DeltaOnRemoval* sptr = (Handle_TNaming_DeltaOnRemoval*) Module1.aoft(8);
			try {
				// NativeHandle is set only when that block pointer is non-zero; otherwise it is
				// set to null.
				if ((IntPtr) sptr != IntPtr.Zero) {
					*sptr = *(Handle_TNaming_DeltaOnRemoval*) handle;
					Module1.aofr ((Handle_Standard_Transient*) sptr);
					NativeHandle = sptr;
				} else {
					NativeHandle = null;
				}
			} catch {
				// If a failure happens after the block was obtained, it is passed with Module1.ugk
				// to Module1.___CxxCallUnwindDelDtor, and the exception is rethrown.
				Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.ugk, sptr);
				throw;
			}
			_isOwner = true;
		} catch {
			// base.Dispose(true) runs on any constructor failure before the exception propagates.
			base.Dispose(true);
			throw;
		}
	}

	public unsafe OCTNaming_DeltaOnRemoval (void /* Handle_TNaming_DeltaOnRemoval* */ *handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base ((OCDummy)null)
	{
		try {
			Handle_TNaming_DeltaOnRemoval* sptr = (Handle_TNaming_DeltaOnRemoval*) Module1.aoft(8);
			try {
				if ((IntPtr) sptr != IntPtr.Zero) {
					*sptr = *(Handle_TNaming_DeltaOnRemoval*) handle;
					Module1.aofr ((Handle_Standard_Transient*) sptr);
					NativeHandle = sptr;
				} else {
					NativeHandle = null;
				}
			} catch {
				Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.ugk, sptr);
				throw;
			}
			// The caller decides ownership here; the one-argument form always passes true.
			_isOwner = isOwner;
		} catch {
			base.Dispose (true);
			throw;
		}
	}

	public unsafe OCTNaming_DeltaOnRemoval (OCDummy dummy) : base (dummy)
	{
		try {
			NativeHandle = null;
		} catch {
			base.Dispose (true);
			throw;
		}
	}

	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe Handle_TNaming_DeltaOnRemoval* /* Handle_TNaming_DeltaOnRemoval* */ GetHandle ()
	{
		// Returns the stored block cast to the handle type, or null for a dummy-built instance.
		var __ret = (Handle_TNaming_DeltaOnRemoval*) NativeHandle;
		return __ret;
	}
}
}
