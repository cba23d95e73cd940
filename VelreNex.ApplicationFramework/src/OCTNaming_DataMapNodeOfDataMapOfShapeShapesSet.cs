/*
 * Wraps a native map-node handle in a managed object derived from OCTCollection_MapNode. The
 * handle constructors copy the caller's handle into a separate block and expose that block through
 * NativeHandle; the two differ only in how _isOwner is set. The OCDummy constructor copies nothing
 * and leaves NativeHandle null.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex {
public class OCTNaming_DataMapNodeOfDataMapOfShapeShapesSet : OCTCollection_MapNode
{
	public unsafe OCTNaming_DataMapNodeOfDataMapOfShapeShapesSet (void /* Handle_TNaming_DataMapNodeOfDataMapOfShapeShapesSet* */ *handle) : base ((OCDummy)null)
	{
		try {
			// The handle value is copied into the block returned by Module1.aoft(8), so
			// NativeHandle does not point at the caller's own handle.
			Handle_TNaming_DataMapNodeOfDataMapOfShapeShapesSet* sptr = (Handle_TNaming_DataMapNodeOfDataMapOfShapeShapesSet*) Module1.aoft(8);
			try {
				// When the pointer is zero, no copy is made and NativeHandle ends up null.
				// Otherwise the handle is copied by struct assignment and passed to Module1.aofr
				// before NativeHandle is set.
				if ((IntPtr) sptr != IntPtr.Zero) {
					*sptr = *(Handle_TNaming_DataMapNodeOfDataMapOfShapeShapesSet*) handle;
					Module1.aofr ((Handle_Standard_Transient*) sptr);
					NativeHandle = sptr;
				} else {
					NativeHandle = null;
				}
			} catch {
				// If the copy or Module1.aofr throws, sptr is passed with Module1.ugk to
				// Module1.___CxxCallUnwindDelDtor and the exception is rethrown.
				Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.ugk, sptr);
				throw;
			}
			// This line is reached only after the inner block completes.
			_isOwner = true;
		} catch {
			// Any failure runs base.Dispose(true) on the partly built object before rethrowing.
			base.Dispose(true);
			throw;
		}
	}

	public unsafe OCTNaming_DataMapNodeOfDataMapOfShapeShapesSet (void /* Handle_TNaming_DataMapNodeOfDataMapOfShapeShapesSet* */ *handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base ((OCDummy)null)
	{
		try {
			Handle_TNaming_DataMapNodeOfDataMapOfShapeShapesSet* sptr = (Handle_TNaming_DataMapNodeOfDataMapOfShapeShapesSet*) Module1.aoft(8);
			try {
				if ((IntPtr) sptr != IntPtr.Zero) {
					*sptr = *(Handle_TNaming_DataMapNodeOfDataMapOfShapeShapesSet*) handle;
					Module1.aofr ((Handle_Standard_Transient*) sptr);
					NativeHandle = sptr;
				} else {
					NativeHandle = null;
				}
			} catch {
				Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.ugk, sptr);
				throw;
			}
			// Same steps as the one-argument constructor, except that ownership comes from the
			// caller.
			_isOwner = isOwner;
		} catch {
			base.Dispose (true);
			throw;
		}
	}

	public unsafe OCTNaming_DataMapNodeOfDataMapOfShapeShapesSet (OCDummy dummy) : base (dummy)
	{
		try {
			NativeHandle = null;
		} catch {
			base.Dispose (true);
			throw;
		}
	}

	/// <summary>
	/// Returns NativeHandle cast with no check, so it is null for OCDummy-built objects or when
	/// Module1.aoft gave zero.
	/// </summary>
	[EditorBrowsable (EditorBrowsableState.Never)]
	public unsafe Handle_TNaming_DataMapNodeOfDataMapOfShapeShapesSet* /* Handle_TNaming_DataMapNodeOfDataMapOfShapeShapesSet* */ GetHandle ()
	{
		var __ret = (Handle_TNaming_DataMapNodeOfDataMapOfShapeShapesSet*) NativeHandle;
		return __ret;
	}
}
}
