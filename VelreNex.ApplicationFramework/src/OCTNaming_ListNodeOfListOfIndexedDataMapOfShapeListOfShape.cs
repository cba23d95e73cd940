/*
 * Wraps a native list-node handle in a managed object derived from OCTCollection_MapNode. The
 * handle constructors copy the caller's handle into a separate block, pass that block to
 * Module1.aofr, and expose it as NativeHandle. If any step fails, the block goes to
 * Module1.___CxxCallUnwindDelDtor and the base part is disposed before the exception escapes. The
 * OCDummy constructor attaches no handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex {
public class OCTNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape : OCTCollection_MapNode
{
	public unsafe OCTNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape (void /* Handle_TNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape* */ *handle) : base ((OCDummy)null)
	{
		try {
			// The copy is written into the block returned by Module1.aoft(8), not into the
			// caller's memory.
			Handle_TNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape* sptr = (Handle_TNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape*) Module1.aoft(8);
			try {
				// A zero block pointer leaves NativeHandle null, and neither the copy nor
				// Module1.aofr happens.
				if ((IntPtr) sptr != IntPtr.Zero) {
					*sptr = *(Handle_TNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape*) handle;
					Module1.aofr ((Handle_Standard_Transient*) sptr);
					NativeHandle = sptr;
				} else {
					NativeHandle = null;
				}
			} catch {
				// This runs only when the copy or Module1.aofr throws; sptr and Module1.ugk are
				// passed on before the rethrow.
				Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.ugk, sptr);
				throw;
			}
			// The ownership flag is assigned only once the handle steps have finished.
			_isOwner = true;
		} catch {
			// The outer catch disposes the base part for failures at any point in the constructor.
			base.Dispose(true);
			throw;
		}
	}

	public unsafe OCTNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape (void /* Handle_TNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape* */ *handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base ((OCDummy)null)
	{
		try {
			Handle_TNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape* sptr = (Handle_TNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape*) Module1.aoft(8);
			try {
				if ((IntPtr) sptr != IntPtr.Zero) {
					*sptr = *(Handle_TNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape*) handle;
					Module1.aofr ((Handle_Standard_Transient*) sptr);
					NativeHandle = sptr;
				} else {
					NativeHandle = null;
				}
			} catch {
				Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.ugk, sptr);
				throw;
			}
			// Same sequence as the one-argument form; only the ownership value differs.
			_isOwner = isOwner;
		} catch {
			base.Dispose (true);
			throw;
		}
	}

	public unsafe OCTNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape (OCDummy dummy) : base (dummy)
	{
		try {
			// The dummy is forwarded to the base, and no handle is copied.
			NativeHandle = null;
		} catch {
			base.Dispose (true);
			throw;
		}
	}

	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe Handle_TNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape* /* Handle_TNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape* */ GetHandle ()
	{
		// The cast is unchecked, so the result is null for dummy-built nodes or a zero block.
		var __ret = (Handle_TNaming_ListNodeOfListOfIndexedDataMapOfShapeListOfShape*) NativeHandle;
		return __ret;
	}
}
}
