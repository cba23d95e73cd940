namespace VelreNex
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class OCIFSelect_ContextWrite : System.IDisposable
{
	/// <summary>
	/// OCIFSelect_ContextWrite stores the caller's pointer as is instead of a handle copy. It does
	/// not derive from OCMMgt_TShared and keeps its own ownership flag.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
	public unsafe void * NativeHandle;
	/// <summary>
	/// Set only by the pointer constructors; the OCDummy constructor leaves it at its default of
	/// false.
	/// </summary>
	protected bool _isOwner;
	/// <summary>
	/// Stores the pointer unchanged and claims ownership of it.
	/// </summary>
	unsafe public OCIFSelect_ContextWrite (void* handle)
	{
		this.NativeHandle = handle;
		this._isOwner = (bool)true;
	}
	/// <summary>
	/// The caller decides ownership, e.g. false when the wrapper only borrows a pointer held
	/// elsewhere.
	/// </summary>
	unsafe public OCIFSelect_ContextWrite (void* handle, [MarshalAs(UnmanagedType.U1)] bool @isOwner)
	{
		this.NativeHandle = handle;
		this._isOwner = (bool)@isOwner;
	}
	/// <summary>
	/// Produces an empty wrapper: NativeHandle is null and _isOwner is false.
	/// </summary>
	unsafe public OCIFSelect_ContextWrite (OCDummy dummy)
	{
		this.NativeHandle = null;
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
	unsafe public global::IFSelect_ContextWrite* GetHandle ()
	{
		// A plain reinterpretation of the stored pointer; it is null for a wrapper built from
		// OCDummy.
		global::IFSelect_ContextWrite* ret = (global::IFSelect_ContextWrite*) this.NativeHandle;
		return ret;
	}
	void DestructorCleanUp ()
	{
		this.__OCCleanUp__();
	}
	void FinalizerCleanUp ()
	{
		this.__OCCleanUp__();
	}
	/// <summary>
	/// Both branches run the same cleanup, so release does not depend on whether the call comes
	/// from Dispose or from finalization. HandleProcessCorruptedStateExceptions lets
	/// corrupted-state exceptions raised during native cleanup be handled inside this method rather
	/// than bypassing it.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if ((bool)disposing) {
			this.__OCCleanUp__();
		}
		 else {
			this.__OCCleanUp__();
		}
	}
	public void Dispose ()
	{
		// Cleanup runs before SuppressFinalize, so if cleanup throws, the finalizer stays
		// scheduled.
		this.Dispose((bool)true);
		// Keeps the finalizer from running the cleanup a second time after an explicit Dispose.
		System.GC.SuppressFinalize((System.Object)this);
	}
}
public class OCIFSelect_Selection : OCMMgt_TShared
{
	/// <summary>
	/// Chains to the OCDummy base constructor so the base stores no handle of its own and this
	/// constructor's copy is the only one. handle must point to at least 8 readable bytes, since it
	/// is read without a null check.
	/// </summary>
	unsafe public OCIFSelect_Selection (void* handle)
		: base( (OCDummy)null)
	{
		// __calling turns true only once NativeHandle and _isOwner are both stored; any exception
		// before that point disposes the base in the outer finally.
		bool __calling;
		__calling = false;
		try {
			// The 8 passed here matches the single 64-bit word copied into temp below.
			global::Handle_IFSelect_Selection* temp = (global::Handle_IFSelect_Selection*) global::Module1.cwns((ulong) 8);
			// __cleaning guards temp: if the copy or the cwnp call throws, the finally hands temp
			// to ___CxxCallUnwindDelDtor with avnj before the exception leaves the constructor.
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_Selection* __retres;
			try {
				// A null temp does not throw: NativeHandle ends up null and the wrapper is still
				// marked as owner.
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					// temp is passed on as a Handle_Standard_Transient pointer, so
					// Handle_IFSelect_Selection has to keep a layout that this cast can read.
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)true;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Same steps as the constructor above; only the ownership flag comes from the caller.
	/// </summary>
	unsafe public OCIFSelect_Selection (void* handle, [MarshalAs(UnmanagedType.U1)] bool @isOwner)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_Selection* temp = (global::Handle_IFSelect_Selection*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_Selection* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
				global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)@isOwner;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Empty wrapper: NativeHandle stays null and no handle copy is made.
	/// </summary>
	unsafe public OCIFSelect_Selection (OCDummy dummy)
		: base( (OCDummy)dummy)
	{
		// Mirrors the flag pattern of the other constructors: the base is disposed only if the
		// assignment did not complete.
		bool __cleaning;
		__cleaning = false;
		try {
			this.NativeHandle = null;
			__cleaning = true;
		}
		finally {
			if (!__cleaning)
			base.Dispose((bool)true);
		}
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
	unsafe public global::Handle_IFSelect_Selection* GetHandle ()
	{
		// Reads NativeHandle as the handle copy made at construction. It is null for the OCDummy
		// form or when temp came back null.
		global::Handle_IFSelect_Selection* ret = (global::Handle_IFSelect_Selection*) this.NativeHandle;
		return ret;
	}
}
public partial class OCIFSelect_SelectionIterator : System.IDisposable
{
	/// <summary>
	/// OCIFSelect_SelectionIterator holds a raw pointer with the same owner rules and cleanup path
	/// as OCIFSelect_ContextWrite.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
	public unsafe void * NativeHandle;
#if VELRENEX_REPEAT // repeat of OCIFSelect_SelectionIterator._isOwner; the built copy is in OCIFSelect_SelectionIterator.cs
	protected bool _isOwner;
#endif
	unsafe public OCIFSelect_SelectionIterator (void* handle)
	{
		this.NativeHandle = handle;
		this._isOwner = (bool)true;
	}
	unsafe public OCIFSelect_SelectionIterator (void* handle, [MarshalAs(UnmanagedType.U1)] bool @isOwner)
	{
		this.NativeHandle = handle;
		this._isOwner = (bool)@isOwner;
	}
	/// <summary>
	/// NativeHandle is null and _isOwner keeps its default of false.
	/// </summary>
	unsafe public OCIFSelect_SelectionIterator (OCDummy dummy)
	{
		this.NativeHandle = null;
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
	unsafe public global::IFSelect_SelectionIterator* GetHandle ()
	{
		global::IFSelect_SelectionIterator* ret = (global::IFSelect_SelectionIterator*) this.NativeHandle;
		return ret;
	}
	void DestructorCleanUp ()
	{
		this.__OCCleanUp__();
	}
	void FinalizerCleanUp ()
	{
		this.__OCCleanUp__();
	}
	/// <summary>
	/// As in OCIFSelect_ContextWrite, both branches share one cleanup call.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if ((bool)disposing) {
			this.__OCCleanUp__();
		}
		 else {
			this.__OCCleanUp__();
		}
	}
	public void Dispose ()
	{
		// Cleanup first, then SuppressFinalize; a cleanup that throws leaves finalization in
		// place.
		this.Dispose((bool)true);
		System.GC.SuppressFinalize((System.Object)this);
	}
}
/// <summary>
/// OCIFSelect_Dispatch is the base of the DispGlobal, DispPerCount, DispPerFiles, DispPerOne and
/// DispPerSignature wrappers, whose constructors reach it through its OCDummy constructor.
/// </summary>
public class OCIFSelect_Dispatch : OCMMgt_TShared
{
	/// <summary>
	/// Same copy-and-guard steps as OCIFSelect_Selection, applied to Handle_IFSelect_Dispatch.
	/// </summary>
	unsafe public OCIFSelect_Dispatch (void* handle)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_Dispatch* temp = (global::Handle_IFSelect_Dispatch*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_Dispatch* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)true;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Ownership is the caller's choice; the rest is as above.
	/// </summary>
	unsafe public OCIFSelect_Dispatch (void* handle, [MarshalAs(UnmanagedType.U1)] bool @isOwner)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_Dispatch* temp = (global::Handle_IFSelect_Dispatch*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_Dispatch* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
				global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)@isOwner;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Entry point for every derived dispatch wrapper. It leaves NativeHandle null so that the
	/// derived constructor's handle copy is the only one stored.
	/// </summary>
	unsafe public OCIFSelect_Dispatch (OCDummy dummy)
		: base( (OCDummy)dummy)
	{
		bool __cleaning;
		__cleaning = false;
		try {
			this.NativeHandle = null;
			__cleaning = true;
		}
		finally {
			if (!__cleaning)
			base.Dispose((bool)true);
		}
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
	unsafe public global::Handle_IFSelect_Dispatch* GetHandle ()
	{
		// For a derived wrapper, the stored block holds the derived handle type; this cast reads
		// it as Handle_IFSelect_Dispatch.
		global::Handle_IFSelect_Dispatch* ret = (global::Handle_IFSelect_Dispatch*) this.NativeHandle;
		return ret;
	}
}
/// <summary>
/// Reaches OCIFSelect_Dispatch through its OCDummy constructor, then stores its own
/// Handle_IFSelect_DispGlobal copy in the shared NativeHandle field.
/// </summary>
public class OCIFSelect_DispGlobal : OCIFSelect_Dispatch
{
	/// <summary>
	/// Copy, cwnp and cleanup order as in OCIFSelect_Selection; a null temp leaves NativeHandle
	/// null.
	/// </summary>
	unsafe public OCIFSelect_DispGlobal (void* handle)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_DispGlobal* temp = (global::Handle_IFSelect_DispGlobal*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_DispGlobal* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)true;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Ownership comes from the caller; the steps are as above.
	/// </summary>
	unsafe public OCIFSelect_DispGlobal (void* handle, [MarshalAs(UnmanagedType.U1)] bool @isOwner)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_DispGlobal* temp = (global::Handle_IFSelect_DispGlobal*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_DispGlobal* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
				global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)@isOwner;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Passes the OCDummy on to OCIFSelect_Dispatch, so neither level stores a handle.
	/// </summary>
	unsafe public OCIFSelect_DispGlobal (OCDummy dummy)
		: base( (OCDummy)dummy)
	{
		bool __cleaning;
		__cleaning = false;
		try {
			this.NativeHandle = null;
			__cleaning = true;
		}
		finally {
			if (!__cleaning)
			base.Dispose((bool)true);
		}
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
	unsafe public global::Handle_IFSelect_DispGlobal* GetHandle ()
	{
		global::Handle_IFSelect_DispGlobal* ret = (global::Handle_IFSelect_DispGlobal*) this.NativeHandle;
		return ret;
	}
}
/// <summary>
/// OCIFSelect_IntParam sits directly on OCMMgt_TShared; its constructors follow the
/// OCIFSelect_Selection steps for Handle_IFSelect_IntParam.
/// </summary>
public class OCIFSelect_IntParam : OCMMgt_TShared
{
	unsafe public OCIFSelect_IntParam (void* handle)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_IntParam* temp = (global::Handle_IFSelect_IntParam*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_IntParam* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)true;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Ownership is the caller's choice; the copy steps are unchanged.
	/// </summary>
	unsafe public OCIFSelect_IntParam (void* handle, [MarshalAs(UnmanagedType.U1)] bool @isOwner)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_IntParam* temp = (global::Handle_IFSelect_IntParam*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_IntParam* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
				global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)@isOwner;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Empty wrapper with a null NativeHandle.
	/// </summary>
	unsafe public OCIFSelect_IntParam (OCDummy dummy)
		: base( (OCDummy)dummy)
	{
		bool __cleaning;
		__cleaning = false;
		try {
			this.NativeHandle = null;
			__cleaning = true;
		}
		finally {
			if (!__cleaning)
			base.Dispose((bool)true);
		}
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
	unsafe public global::Handle_IFSelect_IntParam* GetHandle ()
	{
		global::Handle_IFSelect_IntParam* ret = (global::Handle_IFSelect_IntParam*) this.NativeHandle;
		return ret;
	}
}
/// <summary>
/// Reaches OCIFSelect_Dispatch through OCDummy and stores its own Handle_IFSelect_DispPerCount
/// copy.
/// </summary>
public class OCIFSelect_DispPerCount : OCIFSelect_Dispatch
{
	unsafe public OCIFSelect_DispPerCount (void* handle)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_DispPerCount* temp = (global::Handle_IFSelect_DispPerCount*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_DispPerCount* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)true;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Ownership is the caller's choice; the copy steps match the constructor above.
	/// </summary>
	unsafe public OCIFSelect_DispPerCount (void* handle, [MarshalAs(UnmanagedType.U1)] bool @isOwner)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_DispPerCount* temp = (global::Handle_IFSelect_DispPerCount*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_DispPerCount* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
				global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)@isOwner;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Passes the OCDummy up, so no handle is stored at any level.
	/// </summary>
	unsafe public OCIFSelect_DispPerCount (OCDummy dummy)
		: base( (OCDummy)dummy)
	{
		bool __cleaning;
		__cleaning = false;
		try {
			this.NativeHandle = null;
			__cleaning = true;
		}
		finally {
			if (!__cleaning)
			base.Dispose((bool)true);
		}
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
	unsafe public global::Handle_IFSelect_DispPerCount* GetHandle ()
	{
		global::Handle_IFSelect_DispPerCount* ret = (global::Handle_IFSelect_DispPerCount*) this.NativeHandle;
		return ret;
	}
}
/// <summary>
/// Reaches OCIFSelect_Dispatch through OCDummy and stores its own Handle_IFSelect_DispPerFiles
/// copy.
/// </summary>
public class OCIFSelect_DispPerFiles : OCIFSelect_Dispatch
{
	unsafe public OCIFSelect_DispPerFiles (void* handle)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_DispPerFiles* temp = (global::Handle_IFSelect_DispPerFiles*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_DispPerFiles* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)true;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	unsafe public OCIFSelect_DispPerFiles (void* handle, [MarshalAs(UnmanagedType.U1)] bool @isOwner)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_DispPerFiles* temp = (global::Handle_IFSelect_DispPerFiles*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_DispPerFiles* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
				global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)@isOwner;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Passes the OCDummy up, so no handle is stored at any level.
	/// </summary>
	unsafe public OCIFSelect_DispPerFiles (OCDummy dummy)
		: base( (OCDummy)dummy)
	{
		bool __cleaning;
		__cleaning = false;
		try {
			this.NativeHandle = null;
			__cleaning = true;
		}
		finally {
			if (!__cleaning)
			base.Dispose((bool)true);
		}
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
	unsafe public global::Handle_IFSelect_DispPerFiles* GetHandle ()
	{
		global::Handle_IFSelect_DispPerFiles* ret = (global::Handle_IFSelect_DispPerFiles*) this.NativeHandle;
		return ret;
	}
}
/// <summary>
/// Reaches OCIFSelect_Dispatch through OCDummy and stores its own Handle_IFSelect_DispPerOne copy.
/// </summary>
public class OCIFSelect_DispPerOne : OCIFSelect_Dispatch
{
	unsafe public OCIFSelect_DispPerOne (void* handle)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_DispPerOne* temp = (global::Handle_IFSelect_DispPerOne*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_DispPerOne* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)true;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	unsafe public OCIFSelect_DispPerOne (void* handle, [MarshalAs(UnmanagedType.U1)] bool @isOwner)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_DispPerOne* temp = (global::Handle_IFSelect_DispPerOne*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_DispPerOne* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
				global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)@isOwner;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Passes the OCDummy up, so no handle is stored at any level.
	/// </summary>
	unsafe public OCIFSelect_DispPerOne (OCDummy dummy)
		: base( (OCDummy)dummy)
	{
		bool __cleaning;
		__cleaning = false;
		try {
			this.NativeHandle = null;
			__cleaning = true;
		}
		finally {
			if (!__cleaning)
			base.Dispose((bool)true);
		}
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
	unsafe public global::Handle_IFSelect_DispPerOne* GetHandle ()
	{
		global::Handle_IFSelect_DispPerOne* ret = (global::Handle_IFSelect_DispPerOne*) this.NativeHandle;
		return ret;
	}
}
/// <summary>
/// Builds on OCIFSelect_SignatureList through its OCDummy constructor, then stores its own
/// Handle_IFSelect_SignCounter copy in NativeHandle.
/// </summary>
public class OCIFSelect_SignCounter : OCIFSelect_SignatureList
{
	unsafe public OCIFSelect_SignCounter (void* handle)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_SignCounter* temp = (global::Handle_IFSelect_SignCounter*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_SignCounter* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)true;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	unsafe public OCIFSelect_SignCounter (void* handle, [MarshalAs(UnmanagedType.U1)] bool @isOwner)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_SignCounter* temp = (global::Handle_IFSelect_SignCounter*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_SignCounter* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
				global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)@isOwner;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Passes the OCDummy on to OCIFSelect_SignatureList and leaves NativeHandle null.
	/// </summary>
	unsafe public OCIFSelect_SignCounter (OCDummy dummy)
		: base( (OCDummy)dummy)
	{
		bool __cleaning;
		__cleaning = false;
		try {
			this.NativeHandle = null;
			__cleaning = true;
		}
		finally {
			if (!__cleaning)
			base.Dispose((bool)true);
		}
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
	unsafe public global::Handle_IFSelect_SignCounter* GetHandle ()
	{
		global::Handle_IFSelect_SignCounter* ret = (global::Handle_IFSelect_SignCounter*) this.NativeHandle;
		return ret;
	}
}
/// <summary>
/// Reaches OCIFSelect_Dispatch through OCDummy and stores its own Handle_IFSelect_DispPerSignature
/// copy.
/// </summary>
public class OCIFSelect_DispPerSignature : OCIFSelect_Dispatch
{
	unsafe public OCIFSelect_DispPerSignature (void* handle)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_DispPerSignature* temp = (global::Handle_IFSelect_DispPerSignature*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_DispPerSignature* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)true;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	unsafe public OCIFSelect_DispPerSignature (void* handle, [MarshalAs(UnmanagedType.U1)] bool @isOwner)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_DispPerSignature* temp = (global::Handle_IFSelect_DispPerSignature*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_DispPerSignature* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
				global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)@isOwner;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Passes the OCDummy up, so no handle is stored at any level.
	/// </summary>
	unsafe public OCIFSelect_DispPerSignature (OCDummy dummy)
		: base( (OCDummy)dummy)
	{
		bool __cleaning;
		__cleaning = false;
		try {
			this.NativeHandle = null;
			__cleaning = true;
		}
		finally {
			if (!__cleaning)
			base.Dispose((bool)true);
		}
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
	unsafe public global::Handle_IFSelect_DispPerSignature* GetHandle ()
	{
		global::Handle_IFSelect_DispPerSignature* ret = (global::Handle_IFSelect_DispPerSignature*) this.NativeHandle;
		return ret;
	}
}
/// <summary>
/// OCIFSelect_ListEditor sits directly on OCMMgt_TShared; its constructors follow the
/// OCIFSelect_Selection steps for Handle_IFSelect_ListEditor.
/// </summary>
public class OCIFSelect_ListEditor : OCMMgt_TShared
{
	unsafe public OCIFSelect_ListEditor (void* handle)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_ListEditor* temp = (global::Handle_IFSelect_ListEditor*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_ListEditor* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)true;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	unsafe public OCIFSelect_ListEditor (void* handle, [MarshalAs(UnmanagedType.U1)] bool @isOwner)
		: base( (OCDummy)null)
	{
		bool __calling;
		__calling = false;
		try {
			global::Handle_IFSelect_ListEditor* temp = (global::Handle_IFSelect_ListEditor*) global::Module1.cwns((ulong) 8);
			bool __cleaning;
			__cleaning = false;
			global::Handle_IFSelect_ListEditor* __retres;
			try {
				if (temp != null) {
					*(long*) temp = *(long*) handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*) temp);
					__retres = temp;
				}
				 else {
					__retres = null;
				}
				__cleaning = true;
			}
			finally {
				if (!__cleaning)
				global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) temp);
			}
			this.NativeHandle = (void*) __retres;
			this._isOwner = (bool)@isOwner;
			__calling = true;
		}
		finally {
			if (!__calling)
			base.Dispose((bool)true);
		}
	}
	/// <summary>
	/// Empty wrapper with a null NativeHandle.
	/// </summary>
	unsafe public OCIFSelect_ListEditor (OCDummy dummy)
		: base( (OCDummy)dummy)
	{
		bool __cleaning;
		__cleaning = false;
		try {
			this.NativeHandle = null;
			__cleaning = true;
		}
		finally {
			if (!__cleaning)
			base.Dispose((bool)true);
		}
	}
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
	unsafe public global::Handle_IFSelect_ListEditor* GetHandle ()
	{
		global::Handle_IFSelect_ListEditor* ret = (global::Handle_IFSelect_ListEditor*) this.NativeHandle;
		return ret;
	}
}
}
