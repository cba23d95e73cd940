/*
 * Wraps a native handle for a modification delta in a managed subclass of
 * OCTDF_DeltaOnModification. The handle is copied into its own block, passed to Module1.aofr, and
 * stored in NativeHandle. The OCDummy constructor leaves NativeHandle null.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex {
public class OCTNaming_DeltaOnModification : OCTDF_DeltaOnModification
{
	public unsafe OCTNaming_DeltaOnModification (void /* Handle_TNaming_DeltaOnModification* */ *handle) : base ((OCDummy)null)
	{
		try {
			// The copy goes into the block from Module1.aoft(8), so the caller's handle and
			// NativeHandle stay separate.
			Handle_TNaming_DeltaOnModification* sptr = (Handle_TNaming_DeltaOnModification*) Module1.aoft(8);
			try {
				// On a zero pointer, NativeHandle is set to null and nothing is copied or passed
				// to Module1.aofr.
				if ((IntPtr) sptr != IntPtr.Zero) {
					*sptr = *(Handle_TNaming_DeltaOnModification*) handle;
					Module1.aofr ((Handle_Standard_Transient*) sptr);
					NativeHandle = sptr;
				} else {
					NativeHandle = null;
				}
			} catch {
				// If copying or Module1.aofr fails, sptr and Module1.ugk go to
				// Module1.___CxxCallUnwindDelDtor before the exception continues.
				Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.ugk, sptr);
				throw;
			}
			_isOwner = true;
		} catch {
			// The outer catch disposes the base part before rethrowing.
			base.Dispose(true);
			throw;
		}
	}

	public unsafe OCTNaming_DeltaOnModification (void /* Handle_TNaming_DeltaOnModification* */ *handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base ((OCDummy)null)
	{
		try {
			Handle_TNaming_DeltaOnModification* sptr = (Handle_TNaming_DeltaOnModification*) Module1.aoft(8);
			try {
				if ((IntPtr) sptr != IntPtr.Zero) {
					*sptr = *(Handle_TNaming_DeltaOnModification*) handle;
					Module1.aofr ((Handle_Standard_Transient*) sptr);
					NativeHandle = sptr;
				} else {
					NativeHandle = null;
				}
			} catch {
				Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.ugk, sptr);
				throw;
			}
			// Only the ownership flag differs from the constructor above.
			_isOwner = isOwner;
		} catch {
			base.Dispose (true);
			throw;
		}
	}

	public unsafe OCTNaming_DeltaOnModification (OCDummy dummy) : base (dummy)
	{
		try {
			NativeHandle = null;
		} catch {
			base.Dispose (true);
			throw;
		}
	}

	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe Handle_TNaming_DeltaOnModification* /* Handle_TNaming_DeltaOnModification* */ GetHandle ()
	{
		// The cast is unchecked; a null NativeHandle is returned as a null pointer.
		var __ret = (Handle_TNaming_DeltaOnModification*) NativeHandle;
		return __ret;
	}
}
}
