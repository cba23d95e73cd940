/*
 * Wraps native storage objects for managed callers, each class holding a raw pointer in
 * NativeHandle and an ownership flag in _isOwner. The classes wrap in two ways. The array, map and
 * iterator classes store the caller's pointer as it is. The classes built on OCMMgt_TShared and
 * OCTCollection_MapNode allocate an 8-byte block, copy into it the 8-byte value the caller's
 * pointer refers to, and pass that block to Module1.Handle_Standard_TransientIncrementRef. Every
 * class also has a constructor taking OCDummy that leaves NativeHandle null, and a GetHandle that
 * returns NativeHandle cast to the matching native pointer type. The two array classes implement
 * IDisposable themselves, while the other classes' constructors call base.Dispose(true) when setup
 * throws.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCStorage_ArrayOfCallBack : IDisposable
	{
		/// <summary>
		/// Untyped pointer to the native object, hidden from editor completion; GetHandle gives the
		/// typed view of the same address.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Set only by the constructors: true with the one-argument constructor, the caller's
		/// choice with the two-argument one, and left at its default false by the OCDummy
		/// constructor.
		/// </summary>
		protected bool _isOwner;
 		/// <summary>
 		/// Keeps the caller's pointer itself, with no copy, so the native object must stay valid
 		/// for as long as this wrapper uses it.
 		/// </summary>
 		unsafe public OCStorage_ArrayOfCallBack (void* handle) 
		{
NativeHandle = handle;
_isOwner = true;
		}

 		/// <summary>
 		/// Same as the one-argument form, but the caller decides ownership; MarshalAs U1 marshals
 		/// the flag as a single byte.
 		/// </summary>
 		unsafe public OCStorage_ArrayOfCallBack (void* handle, [MarshalAs (UnmanagedType.U1)] global::System.Boolean isOwner) 
		{
NativeHandle = handle;
_isOwner = isOwner;
		}

 		/// <summary>
 		/// Builds a placeholder with a null handle; the dummy argument is never read, so passing
 		/// null works.
 		/// </summary>
 		unsafe public OCStorage_ArrayOfCallBack (OCDummy dummy) 
		{
NativeHandle = (void*)0;
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
 		unsafe public  Storage_ArrayOfCallBack* GetHandle () 
		{
Storage_ArrayOfCallBack* __ret = (Storage_ArrayOfCallBack*)NativeHandle;
return __ret;
		}

		/// <summary>
		/// Both helpers defer to __OCCleanUp__, the same routine that Dispose(bool) reaches.
		/// </summary>
		void ____Destructor ()
{
        __OCCleanUp__ ();
}
void ____Destructor2 ()
{
        __OCCleanUp__ ();
}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] global::System.Boolean A_0) 
		{
if (A_0) {
	__OCCleanUp__ ();
}
else {
	__OCCleanUp__ ();
}
		}

		/// <summary>
		/// Public IDisposable entry point, used directly or through a using block.
		/// </summary>
		public void Dispose ()
 		{
Dispose (true);
			// Runs after cleanup so the runtime does not finalize the object and repeat that work.
			global::System.GC.SuppressFinalize (this);
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Unlike the array wrappers, it keeps a pointer to its own 8-byte block holding a copy of the
	/// caller's handle value, not the caller's pointer.
	/// </summary>
	public class OCStorage_Schema : OCMMgt_TShared
	{
 		/// <summary>
 		/// Passes a null OCDummy to the base and then sets NativeHandle and _isOwner itself; the
 		/// handle must point to at least 8 readable bytes.
 		/// </summary>
 		unsafe public OCStorage_Schema (void* handle) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_Storage_Schema* __ret;
// Eight bytes is exactly the size of the single long copied in below.
Handle_Storage_Schema* __handle = (Handle_Storage_Schema*) Module1.operator_new (8ul);
try {
// If the allocation returns null, the copy and the IncrementRef call are skipped and NativeHandle
// ends up null. Otherwise, for a handle that points at value V, the new block holds V afterwards
// and the handle pointer itself is not kept.
if (__handle != null) {
*(long*)__handle = *(long*)handle;
// Runs after the copy, so the call sees the copied value in the new block.
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
// If the copy or the call throws, the block and Module1.operator_delete go to
// ___CxxCallUnwindDelDtor before the exception is rethrown.
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
// Assigned only after the copy succeeds, so a failed construction never publishes a half-built
// block.
NativeHandle = (void*)__ret;
_isOwner = true;
			}
			catch (global::System.Exception) {
				// Any failure in the setup reaches base.Dispose(true) first; the bare throw then
				// rethrows the original exception with its stack trace intact.
				base.Dispose (true);
				throw;
			}
		}

 		/// <summary>
 		/// Identical to the one-argument constructor apart from taking _isOwner from the caller.
 		/// </summary>
 		unsafe public OCStorage_Schema (void* handle, [MarshalAs (UnmanagedType.U1)] global::System.Boolean isOwner) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_Storage_Schema* __ret;
Handle_Storage_Schema* __handle = (Handle_Storage_Schema*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = isOwner;
			}
			catch (global::System.Exception) {
				base.Dispose (true);
				throw;
			}
		}

 		/// <summary>
 		/// Forwards the dummy to the base and leaves NativeHandle null; the try mirrors the other
 		/// constructors so a failure still disposes the base.
 		/// </summary>
 		unsafe public OCStorage_Schema (OCDummy dummy) : base (dummy) 
		{
try {
NativeHandle = (void*)0;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
 		unsafe public  Handle_Storage_Schema* GetHandle () 
		{
Handle_Storage_Schema* __ret = (Handle_Storage_Schema*)NativeHandle;
return __ret;
		}
	}
}
namespace VelreNex
{
	public partial class OCStorage_ArrayOfSchema : IDisposable
	{
		/// <summary>
		/// Plays the same role as in OCStorage_ArrayOfCallBack: a raw address typed only through
		/// GetHandle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// True unless a caller passes false; stays at default false after the OCDummy constructor.
		/// </summary>
		protected bool _isOwner;
 		/// <summary>
 		/// Stores the caller's pointer directly, so no copy is made and the caller's object must
 		/// outlive its use here.
 		/// </summary>
 		unsafe public OCStorage_ArrayOfSchema (void* handle) 
		{
NativeHandle = handle;
_isOwner = true;
		}

 		/// <summary>
 		/// Ownership comes from the caller and is marshalled as a one-byte bool.
 		/// </summary>
 		unsafe public OCStorage_ArrayOfSchema (void* handle, [MarshalAs (UnmanagedType.U1)] global::System.Boolean isOwner) 
		{
NativeHandle = handle;
_isOwner = isOwner;
		}

 		/// <summary>
 		/// Placeholder with a null handle; the argument is not read.
 		/// </summary>
 		unsafe public OCStorage_ArrayOfSchema (OCDummy dummy) 
		{
NativeHandle = (void*)0;
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
 		unsafe public  Storage_ArrayOfSchema* GetHandle () 
		{
Storage_ArrayOfSchema* __ret = (Storage_ArrayOfSchema*)NativeHandle;
return __ret;
		}

		/// <summary>
		/// Both helpers end in __OCCleanUp__, like Dispose(bool).
		/// </summary>
		void ____Destructor ()
{
        __OCCleanUp__ ();
}
void ____Destructor2 ()
{
        __OCCleanUp__ ();
}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose ([MarshalAs (UnmanagedType.U1)] global::System.Boolean A_0) 
		{
if (A_0) {
	__OCCleanUp__ ();
}
else {
	__OCCleanUp__ ();
}
		}

		public void Dispose ()
 		{
// Cleanup happens first; SuppressFinalize then keeps the runtime from finalizing the object later.
Dispose (true);
			global::System.GC.SuppressFinalize (this);
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Holds an 8-byte copy of the caller's handle value in its own block, the same way
	/// OCStorage_Schema does.
	/// </summary>
	public class OCStorage_HSeqOfRoot : OCMMgt_TShared
	{
 		unsafe public OCStorage_HSeqOfRoot (void* handle) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_Storage_HSeqOfRoot* __ret;
// Allocation sized to the one long copied from the handle; a null result leaves NativeHandle null.
Handle_Storage_HSeqOfRoot* __handle = (Handle_Storage_HSeqOfRoot*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
// The new block, now holding the copied value, is passed to
// Module1.Handle_Standard_TransientIncrementRef.
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
// A throw from the copy or the call hands the block to ___CxxCallUnwindDelDtor with
// operator_delete, then rethrows to the outer catch.
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = true;
			}
			catch (global::System.Exception) {
				// Disposes the base before rethrowing, so a failed constructor does not leave base
				// state behind.
				base.Dispose (true);
				throw;
			}
		}

 		/// <summary>
 		/// Same copy path as the one-argument constructor, with ownership chosen by the caller.
 		/// </summary>
 		unsafe public OCStorage_HSeqOfRoot (void* handle, [MarshalAs (UnmanagedType.U1)] global::System.Boolean isOwner) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_Storage_HSeqOfRoot* __ret;
Handle_Storage_HSeqOfRoot* __handle = (Handle_Storage_HSeqOfRoot*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = isOwner;
			}
			catch (global::System.Exception) {
				base.Dispose (true);
				throw;
			}
		}

 		/// <summary>
 		/// Placeholder constructor: null handle, dummy forwarded to the base.
 		/// </summary>
 		unsafe public OCStorage_HSeqOfRoot (OCDummy dummy) : base (dummy) 
		{
try {
NativeHandle = (void*)0;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
 		unsafe public  Handle_Storage_HSeqOfRoot* GetHandle () 
		{
Handle_Storage_HSeqOfRoot* __ret = (Handle_Storage_HSeqOfRoot*)NativeHandle;
return __ret;
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Keeps its own 8-byte copy of the handle value, allocated in the constructor, rather than the
	/// caller's pointer.
	/// </summary>
	public class OCStorage_Root : OCMMgt_TShared
	{
 		unsafe public OCStorage_Root (void* handle) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_Storage_Root* __ret;
// A null allocation skips the copy and the IncrementRef call, leaving NativeHandle null.
Handle_Storage_Root* __handle = (Handle_Storage_Root*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
// On a throw the block is passed with operator_delete to ___CxxCallUnwindDelDtor before
// rethrowing.
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = true;
			}
			catch (global::System.Exception) {
				base.Dispose (true);
				throw;
			}
		}

 		/// <summary>
 		/// The caller picks ownership; the rest of the setup matches the one-argument form.
 		/// </summary>
 		unsafe public OCStorage_Root (void* handle, [MarshalAs (UnmanagedType.U1)] global::System.Boolean isOwner) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_Storage_Root* __ret;
// The handle must point to at least 8 readable bytes, because exactly one long is read from it.
Handle_Storage_Root* __handle = (Handle_Storage_Root*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = isOwner;
			}
			catch (global::System.Exception) {
				base.Dispose (true);
				throw;
			}
		}

 		unsafe public OCStorage_Root (OCDummy dummy) : base (dummy) 
		{
try {
NativeHandle = (void*)0;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
 		unsafe public  Handle_Storage_Root* GetHandle () 
		{
Handle_Storage_Root* __ret = (Handle_Storage_Root*)NativeHandle;
return __ret;
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Uses the same copy-into-own-block setup as the Storage handle classes, typed as a
	/// sequence-of-strings handle.
	/// </summary>
	public class OCTColStd_HSequenceOfAsciiString : OCMMgt_TShared
	{
 		unsafe public OCTColStd_HSequenceOfAsciiString (void* handle) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_TColStd_HSequenceOfAsciiString* __ret;
// Eight bytes hold the single long copied from the caller's handle.
Handle_TColStd_HSequenceOfAsciiString* __handle = (Handle_TColStd_HSequenceOfAsciiString*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
// The failure path releases the block and rethrows, and the outer catch then disposes the base.
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = true;
			}
			catch (global::System.Exception) {
				base.Dispose (true);
				throw;
			}
		}

 		unsafe public OCTColStd_HSequenceOfAsciiString (void* handle, [MarshalAs (UnmanagedType.U1)] global::System.Boolean isOwner) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_TColStd_HSequenceOfAsciiString* __ret;
Handle_TColStd_HSequenceOfAsciiString* __handle = (Handle_TColStd_HSequenceOfAsciiString*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = isOwner;
			}
			catch (global::System.Exception) {
				base.Dispose (true);
				throw;
			}
		}

 		/// <summary>
 		/// Leaves NativeHandle null and forwards the dummy to the base.
 		/// </summary>
 		unsafe public OCTColStd_HSequenceOfAsciiString (OCDummy dummy) : base (dummy) 
		{
try {
NativeHandle = (void*)0;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
 		unsafe public  Handle_TColStd_HSequenceOfAsciiString* GetHandle () 
		{
Handle_TColStd_HSequenceOfAsciiString* __ret = (Handle_TColStd_HSequenceOfAsciiString*)NativeHandle;
return __ret;
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Copies the caller's 8-byte handle value into a block it allocates itself and stores that
	/// block's address.
	/// </summary>
	public class OCStorage_Data : OCMMgt_TShared
	{
 		unsafe public OCStorage_Data (void* handle) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_Storage_Data* __ret;
// The IncrementRef call below runs only if this allocation returns non-null.
Handle_Storage_Data* __handle = (Handle_Storage_Data*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = true;
			}
			catch (global::System.Exception) {
				base.Dispose (true);
				throw;
			}
		}

 		unsafe public OCStorage_Data (void* handle, [MarshalAs (UnmanagedType.U1)] global::System.Boolean isOwner) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_Storage_Data* __ret;
// Same allocation and copy as above; only the source of _isOwner differs.
Handle_Storage_Data* __handle = (Handle_Storage_Data*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = isOwner;
			}
			catch (global::System.Exception) {
				base.Dispose (true);
				throw;
			}
		}

 		unsafe public OCStorage_Data (OCDummy dummy) : base (dummy) 
		{
try {
NativeHandle = (void*)0;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
 		unsafe public  Handle_Storage_Data* GetHandle () 
		{
Handle_Storage_Data* __ret = (Handle_Storage_Data*)NativeHandle;
return __ret;
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Stores the caller's pointer directly, with no 8-byte copy and no IncrementRef call, unlike
	/// the handle-based classes.
	/// </summary>
	public class OCStorage_MapOfCallBack : OCTCollection_BasicMap
	{
 		unsafe public OCStorage_MapOfCallBack (void* handle) : base ((global::VelreNex.OCDummy)null) 
		{
try {
// The caller's object must stay valid for as long as this wrapper uses it, because only its
// address is kept.
NativeHandle = handle;
_isOwner = true;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

 		unsafe public OCStorage_MapOfCallBack (void* handle, [MarshalAs (UnmanagedType.U1)] global::System.Boolean isOwner) : base ((global::VelreNex.OCDummy)null) 
		{
try {
NativeHandle = handle;
_isOwner = isOwner;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

 		/// <summary>
 		/// Null handle; the try lets a failing base still be disposed before the rethrow.
 		/// </summary>
 		unsafe public OCStorage_MapOfCallBack (OCDummy dummy) : base (dummy) 
		{
try {
NativeHandle = (void*)0;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
 		unsafe public  Storage_MapOfCallBack* GetHandle () 
		{
Storage_MapOfCallBack* __ret = (Storage_MapOfCallBack*)NativeHandle;
return __ret;
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Uses the copy-into-own-block pattern of OCStorage_Schema for a typed-callback handle.
	/// </summary>
	public class OCStorage_TypedCallBack : OCMMgt_TShared
	{
 		unsafe public OCStorage_TypedCallBack (void* handle) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_Storage_TypedCallBack* __ret;
// A null allocation leaves NativeHandle null; otherwise the block receives the caller's 8-byte
// value.
Handle_Storage_TypedCallBack* __handle = (Handle_Storage_TypedCallBack*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = true;
			}
			catch (global::System.Exception) {
				base.Dispose (true);
				throw;
			}
		}

 		unsafe public OCStorage_TypedCallBack (void* handle, [MarshalAs (UnmanagedType.U1)] global::System.Boolean isOwner) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_Storage_TypedCallBack* __ret;
Handle_Storage_TypedCallBack* __handle = (Handle_Storage_TypedCallBack*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
// A failed copy or call releases the block through ___CxxCallUnwindDelDtor before the exception
// moves outward.
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = isOwner;
			}
			catch (global::System.Exception) {
				base.Dispose (true);
				throw;
			}
		}

 		unsafe public OCStorage_TypedCallBack (OCDummy dummy) : base (dummy) 
		{
try {
NativeHandle = (void*)0;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
 		unsafe public  Handle_Storage_TypedCallBack* GetHandle () 
		{
Handle_Storage_TypedCallBack* __ret = (Handle_Storage_TypedCallBack*)NativeHandle;
return __ret;
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Iterator wrapper that stores the caller's pointer as given, like the map wrappers.
	/// </summary>
	public class OCStorage_DataMapIteratorOfMapOfCallBack : OCTCollection_BasicMapIterator
	{
 		unsafe public OCStorage_DataMapIteratorOfMapOfCallBack (void* handle) : base ((global::VelreNex.OCDummy)null) 
		{
try {
// No copy is made here, so the iterator object stays owned by whatever produced the pointer unless
// isOwner says otherwise.
NativeHandle = handle;
_isOwner = true;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

 		unsafe public OCStorage_DataMapIteratorOfMapOfCallBack (void* handle, [MarshalAs (UnmanagedType.U1)] global::System.Boolean isOwner) : base ((global::VelreNex.OCDummy)null) 
		{
try {
NativeHandle = handle;
_isOwner = isOwner;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

 		unsafe public OCStorage_DataMapIteratorOfMapOfCallBack (OCDummy dummy) : base (dummy) 
		{
try {
NativeHandle = (void*)0;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
 		unsafe public  Storage_DataMapIteratorOfMapOfCallBack* GetHandle () 
		{
Storage_DataMapIteratorOfMapOfCallBack* __ret = (Storage_DataMapIteratorOfMapOfCallBack*)NativeHandle;
return __ret;
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Keeps the caller's map pointer itself rather than allocating a copy.
	/// </summary>
	public class OCStorage_MapOfPers : OCTCollection_BasicMap
	{
 		unsafe public OCStorage_MapOfPers (void* handle) : base ((global::VelreNex.OCDummy)null) 
		{
try {
// Only the address is stored, so the native map must stay valid while this wrapper uses it.
NativeHandle = handle;
_isOwner = true;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

 		unsafe public OCStorage_MapOfPers (void* handle, [MarshalAs (UnmanagedType.U1)] global::System.Boolean isOwner) : base ((global::VelreNex.OCDummy)null) 
		{
try {
NativeHandle = handle;
_isOwner = isOwner;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

 		/// <summary>
 		/// Placeholder constructor with a null handle.
 		/// </summary>
 		unsafe public OCStorage_MapOfPers (OCDummy dummy) : base (dummy) 
		{
try {
NativeHandle = (void*)0;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
 		unsafe public  Storage_MapOfPers* GetHandle () 
		{
Storage_MapOfPers* __ret = (Storage_MapOfPers*)NativeHandle;
return __ret;
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Stores the caller's iterator pointer unchanged, like
	/// OCStorage_DataMapIteratorOfMapOfCallBack.
	/// </summary>
	public class OCStorage_DataMapIteratorOfMapOfPers : OCTCollection_BasicMapIterator
	{
 		unsafe public OCStorage_DataMapIteratorOfMapOfPers (void* handle) : base ((global::VelreNex.OCDummy)null) 
		{
try {
// Ownership defaults to true in this form; the two-argument form lets the caller choose.
NativeHandle = handle;
_isOwner = true;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

 		unsafe public OCStorage_DataMapIteratorOfMapOfPers (void* handle, [MarshalAs (UnmanagedType.U1)] global::System.Boolean isOwner) : base ((global::VelreNex.OCDummy)null) 
		{
try {
NativeHandle = handle;
_isOwner = isOwner;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

 		unsafe public OCStorage_DataMapIteratorOfMapOfPers (OCDummy dummy) : base (dummy) 
		{
try {
NativeHandle = (void*)0;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
 		unsafe public  Storage_DataMapIteratorOfMapOfPers* GetHandle () 
		{
Storage_DataMapIteratorOfMapOfPers* __ret = (Storage_DataMapIteratorOfMapOfPers*)NativeHandle;
return __ret;
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// A map-node wrapper that still follows the handle pattern: its own 8-byte block holding the
	/// copied value, then the IncrementRef call.
	/// </summary>
	public class OCStorage_DataMapNodeOfMapOfCallBack : OCTCollection_MapNode
	{
 		unsafe public OCStorage_DataMapNodeOfMapOfCallBack (void* handle) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_Storage_DataMapNodeOfMapOfCallBack* __ret;
// Eight bytes for the one long read from the caller's handle; a null result leaves NativeHandle
// null.
Handle_Storage_DataMapNodeOfMapOfCallBack* __handle = (Handle_Storage_DataMapNodeOfMapOfCallBack*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
// A throw from the copy or the call hands the block with operator_delete to
// ___CxxCallUnwindDelDtor, then rethrows to the outer catch.
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = true;
			}
			catch (global::System.Exception) {
				base.Dispose (true);
				throw;
			}
		}

 		unsafe public OCStorage_DataMapNodeOfMapOfCallBack (void* handle, [MarshalAs (UnmanagedType.U1)] global::System.Boolean isOwner) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_Storage_DataMapNodeOfMapOfCallBack* __ret;
Handle_Storage_DataMapNodeOfMapOfCallBack* __handle = (Handle_Storage_DataMapNodeOfMapOfCallBack*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = isOwner;
			}
			catch (global::System.Exception) {
				base.Dispose (true);
				throw;
			}
		}

 		unsafe public OCStorage_DataMapNodeOfMapOfCallBack (OCDummy dummy) : base (dummy) 
		{
try {
NativeHandle = (void*)0;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
 		unsafe public  Handle_Storage_DataMapNodeOfMapOfCallBack* GetHandle () 
		{
Handle_Storage_DataMapNodeOfMapOfCallBack* __ret = (Handle_Storage_DataMapNodeOfMapOfCallBack*)NativeHandle;
return __ret;
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Same node-handle pattern as OCStorage_DataMapNodeOfMapOfCallBack, typed for the
	/// persistent-object map.
	/// </summary>
	public class OCStorage_DataMapNodeOfMapOfPers : OCTCollection_MapNode
	{
 		unsafe public OCStorage_DataMapNodeOfMapOfPers (void* handle) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_Storage_DataMapNodeOfMapOfPers* __ret;
// The handle must point to at least 8 readable bytes; only the copied value is kept, not the
// handle pointer.
Handle_Storage_DataMapNodeOfMapOfPers* __handle = (Handle_Storage_DataMapNodeOfMapOfPers*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = true;
			}
			catch (global::System.Exception) {
				base.Dispose (true);
				throw;
			}
		}

 		unsafe public OCStorage_DataMapNodeOfMapOfPers (void* handle, [MarshalAs (UnmanagedType.U1)] global::System.Boolean isOwner) : base ((global::VelreNex.OCDummy)null) 
		{
try {
Handle_Storage_DataMapNodeOfMapOfPers* __ret;
Handle_Storage_DataMapNodeOfMapOfPers* __handle = (Handle_Storage_DataMapNodeOfMapOfPers*) Module1.operator_new (8ul);
try {
if (__handle != null) {
*(long*)__handle = *(long*)handle;
Module1.Handle_Standard_TransientIncrementRef ((Handle_Standard_Transient *)__handle);
}
__ret = __handle;
} catch (global::System.Exception) {
Module1.___CxxCallUnwindDelDtor (&Module1.operator_delete, __handle);
throw;
}
NativeHandle = (void*)__ret;
_isOwner = isOwner;
			}
			catch (global::System.Exception) {
				base.Dispose (true);
				throw;
			}
		}

 		/// <summary>
 		/// Leaves NativeHandle null and forwards the dummy to the OCTCollection_MapNode base.
 		/// </summary>
 		unsafe public OCStorage_DataMapNodeOfMapOfPers (OCDummy dummy) : base (dummy) 
		{
try {
NativeHandle = (void*)0;
				}
				catch (global::System.Exception) {
					base.Dispose (true);
					throw;
				}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
 		unsafe public  Handle_Storage_DataMapNodeOfMapOfPers* GetHandle () 
		{
Handle_Storage_DataMapNodeOfMapOfPers* __ret = (Handle_Storage_DataMapNodeOfMapOfPers*)NativeHandle;
return __ret;
		}
	}
}
