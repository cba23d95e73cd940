/*
 * Wraps native handles and native reader/writer objects in managed classes. The classes with a
 * base class never keep the caller's pointer. They allocate a new 8-byte slot, copy the caller's
 * 64-bit value into it, pass the slot to NativeMethods.cDeclaref and record ownership. If any step
 * throws, the slot goes to cDelete and the half-built object goes to base.Dispose(true). The
 * IDisposable classes store the caller's pointer unchanged and route both Dispose paths to
 * __OCCleanUp__. Every class has an OCDummy constructor that leaves NativeHandle null, and a
 * GetHandle that casts NativeHandle to its typed pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	/// <summary>
	/// Owns a private 8-byte slot typed as Handle_StepAP203_Change. Casting null to OCDummy selects
	/// the base constructor overload that takes OCDummy; the slot itself is built in this class.
	/// </summary>
	public class OCStepAP203_Change : OCStepBasic_ActionAssignment
	{
		#region Public constructor

	    /// <summary>
	    /// Copies the caller's handle value instead of keeping the pointer, and marks the wrapper
	    /// as owner. Once allocation succeeds, the first 64 bits behind handle are always read, so
	    /// handle must point to at least eight readable bytes.
	    /// </summary>
	    public unsafe OCStepAP203_Change(void* handle)
		    : base((OCDummy)null)
	    {
		    // Becomes true only after every step, including setting ownership, has run. An
		    // exception before that point leaves it false, so the outer finally disposes the base
		    // part.
		    bool ___success = false;
		    try
		    {
			    // One 8-byte slot is requested, the size of the single long copied below. Example:
			    // if the caller's slot holds the 64-bit value V, the new slot also holds V after
			    // the copy, and the two slots are separate memory.
			    Handle_StepAP203_Change* __localHandle = (Handle_StepAP203_Change*)NativeMethods.CreateHandle(8ul);
			    bool __constructed = false;
			    try
			    {
				    // If CreateHandle returns null, the copy and cDeclaref are skipped.
				    // NativeHandle is then set to null without any exception, and GetHandle later
				    // returns null.
				    if (__localHandle != ((void*)0))
				    {
					    *(long*)__localHandle = *(long*)handle;
					    // The new slot is passed to cDeclaref viewed as a
					    // Handle_Standard_Transient. This runs after the copy, so cDeclaref
					    // receives the copied value rather than uninitialized memory.
					    NativeMethods.cDeclaref((Handle_Standard_Transient *)__localHandle);
				    }
				    NativeHandle = __localHandle;
				    __constructed = true;
			    }
				finally
			    {
				    // Failure trace: if cDeclaref throws, __constructed is still false, so the
				    // slot goes to cDelete before the exception leaves. NativeHandle was not yet
				    // assigned at that point, so it never holds the released slot.
				    if (!__constructed)
				    {
					    NativeMethods.cDelete(__localHandle);
				    }
			    }
			    // This overload always claims ownership, and only after the slot is stored.
			    _isOwner = true;
			    ___success = true;
		    }
		    finally
		    {
			    // A constructor that throws hands no reference to its caller, so nobody else could
			    // dispose this object. It is passed to base.Dispose(true) here before the
			    // exception propagates.
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

	    /// <summary>
	    /// Same allocate, copy and register sequence as the one-argument constructor, but the
	    /// caller decides ownership. MarshalAs U1 marks the flag as a one-byte boolean at the
	    /// native boundary.
	    /// </summary>
	    public unsafe OCStepAP203_Change(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		    : base((OCDummy)null)
	    {
		    bool ___success = false;
		    try
		    {
			    Handle_StepAP203_Change* __localHandle = (Handle_StepAP203_Change*)NativeMethods.CreateHandle(8ul);
			    bool __constructed = false;
			    try
			    {
				    if (__localHandle != ((void*)0))
				    {
					    *(long*)__localHandle = *(long*)handle;
					    NativeMethods.cDeclaref((Handle_Standard_Transient *)__localHandle);
				    }
				    NativeHandle = __localHandle;
				    __constructed = true;
			    }
				finally
			    {
				    if (!__constructed)
				    {
					    NativeMethods.cDelete(__localHandle);
				    }
			    }
			    // Ownership is recorded after the slot exists, so a failed construction never
			    // reaches this assignment.
			    _isOwner = isOwner;
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

	    /// <summary>
	    /// Creates the wrapper without reading any handle or allocating any slot.
	    /// </summary>
	    public unsafe OCStepAP203_Change(OCDummy dummy)
		    : base(dummy)
	    {
		    bool ___success = false;
		    try
		    {
			    // Only NativeHandle is set here; _isOwner is not assigned by this constructor.
			    NativeHandle = ((void*)0);
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

		#endregion

		#region Public methods
		/// <summary>
		/// Returns NativeHandle cast to the typed handle, with no check. It is null after the dummy
		/// constructor or after CreateHandle returned null. The attribute hides the member from
		/// editor completion lists.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe Handle_StepAP203_Change* GetHandle()
	    {
		    Handle_StepAP203_Change* __ret = (Handle_StepAP203_Change*)NativeHandle;
		    return __ret;
	    }
		#endregion
	}

	public unsafe partial class OCRWStepAP203_RWChange : IDisposable
	{
		#region Fields
		/// <summary>
		/// Holds the caller's pointer exactly as passed, with no copy and no allocation, unlike the
		/// slot-copying wrappers. It is public, so any code can read or replace it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

	    /// <summary>
	    /// Keeps its default false unless a non-dummy constructor assigns it.
	    /// </summary>
	    protected bool _isOwner;
		#endregion
		#region Public constructor

	    /// <summary>
	    /// Stores the pointer unchanged and claims ownership. A null handle is accepted and simply
	    /// stored.
	    /// </summary>
	    public unsafe OCRWStepAP203_RWChange(void* handle)
	    {
		    NativeHandle = handle;
		    _isOwner = true;
	    }

	    /// <summary>
	    /// The caller states ownership; the pointer is still stored unchanged.
	    /// </summary>
	    public unsafe OCRWStepAP203_RWChange(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	    {
		    NativeHandle = handle;
		    _isOwner = isOwner;
	    }

	    /// <summary>
	    /// Leaves the pointer null; _isOwner is not assigned, so it stays false.
	    /// </summary>
	    public unsafe OCRWStepAP203_RWChange(OCDummy dummy)
	    {
		    NativeHandle = ((void*)0);
	    }

		#endregion

		#region Public methods
		/// <summary>
		/// Casts NativeHandle to the typed pointer without checks. The result is null if the dummy
		/// constructor was used or null was passed in.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe RWStepAP203_RWChange* GetHandle()
	    {
		    RWStepAP203_RWChange* __ret = (RWStepAP203_RWChange*)NativeHandle;
		    return __ret;
	    }
		#endregion

	    /// <summary>
	    /// The disposing path and the other path run the same __OCCleanUp__ call, so the flag does
	    /// not change the outcome. The attribute lets runtimes that honor it deliver
	    /// corrupted-state exceptions to this method.
	    /// </summary>
	    [HandleProcessCorruptedStateExceptions]
	    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	    {
		    if (disposing)
		    {
			    __OCCleanUp__();
		    }
		    else
		    {
			    __OCCleanUp__();
		    }
	    }

	    /// <summary>
	    /// Runs cleanup with disposing set to true, then asks the runtime to skip this object's
	    /// finalizer, if the class has one.
	    /// </summary>
	    public void Dispose()
	    {
		    Dispose(true);
		    GC.SuppressFinalize(this);
	    }
    }
	
	/// <summary>
	/// Follows the same copy-into-a-new-slot scheme and derives from OCMMgt_TShared.
	/// OCStepAP203_ChangeRequest and OCStepAP203_StartRequest chain to its OCDummy constructor,
	/// which leaves NativeHandle null, so each derived constructor installs the only slot.
	/// </summary>
	public class OCStepBasic_ActionRequestAssignment : OCMMgt_TShared
	{
		#region Public constructor

	    /// <summary>
	    /// Duplicates the caller's 64-bit value into a fresh slot, passes the slot to cDeclaref,
	    /// and sets ownership to true.
	    /// </summary>
	    public unsafe OCStepBasic_ActionRequestAssignment(void* handle)
		    : base((OCDummy)null)
	    {
		    bool ___success = false;
		    try
		    {
			    // CreateHandle(8ul) allocates exactly one long's worth of memory, which matches
			    // the single 8-byte copy that follows.
			    Handle_StepBasic_ActionRequestAssignment* __localHandle = (Handle_StepBasic_ActionRequestAssignment*)NativeMethods.CreateHandle(8ul);
			    bool __constructed = false;
			    try
			    {
				    if (__localHandle != ((void*)0))
				    {
					    *(long*)__localHandle = *(long*)handle;
					    NativeMethods.cDeclaref((Handle_Standard_Transient *)__localHandle);
				    }
				    NativeHandle = __localHandle;
				    __constructed = true;
			    }
				finally
			    {
				    if (!__constructed)
				    {
					    NativeMethods.cDelete(__localHandle);
				    }
			    }
			    _isOwner = true;
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

	    /// <summary>
	    /// The caller chooses ownership; otherwise identical to the constructor above, including
	    /// the cleanup on failure.
	    /// </summary>
	    public unsafe OCStepBasic_ActionRequestAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		    : base((OCDummy)null)
	    {
		    bool ___success = false;
		    try
		    {
			    Handle_StepBasic_ActionRequestAssignment* __localHandle = (Handle_StepBasic_ActionRequestAssignment*)NativeMethods.CreateHandle(8ul);
			    bool __constructed = false;
			    try
			    {
				    if (__localHandle != ((void*)0))
				    {
					    *(long*)__localHandle = *(long*)handle;
					    NativeMethods.cDeclaref((Handle_Standard_Transient *)__localHandle);
				    }
				    NativeHandle = __localHandle;
				    __constructed = true;
			    }
				finally
			    {
				    if (!__constructed)
				    {
					    NativeMethods.cDelete(__localHandle);
				    }
			    }
			    _isOwner = isOwner;
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

	    /// <summary>
	    /// Sets NativeHandle to null without allocating. Derived wrappers in this file take this
	    /// path before they allocate their own typed slot.
	    /// </summary>
	    public unsafe OCStepBasic_ActionRequestAssignment(OCDummy dummy)
		    : base(dummy)
	    {
		    bool ___success = false;
		    try
		    {
			    NativeHandle = ((void*)0);
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

		#endregion

		#region Public methods
		/// <summary>
		/// Reads the same NativeHandle that derived constructors assign. For a derived instance it
		/// returns the same address as the derived GetHandle, only typed as
		/// Handle_StepBasic_ActionRequestAssignment*.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe Handle_StepBasic_ActionRequestAssignment* GetHandle()
	    {
		    Handle_StepBasic_ActionRequestAssignment* __ret = (Handle_StepBasic_ActionRequestAssignment*)NativeHandle;
		    return __ret;
	    }
		#endregion
	}
    
	/// <summary>
	/// Chains to OCStepBasic_ActionRequestAssignment(OCDummy), so the base first sets NativeHandle
	/// to null. This class then replaces it with a slot typed for Handle_StepAP203_ChangeRequest,
	/// giving one slot per instance.
	/// </summary>
	public class OCStepAP203_ChangeRequest : OCStepBasic_ActionRequestAssignment
	{
		#region Public constructor

	    /// <summary>
	    /// Order of work: the base dummy constructor nulls NativeHandle, then a slot is allocated,
	    /// filled from handle, passed to cDeclaref and stored.
	    /// </summary>
	    public unsafe OCStepAP203_ChangeRequest(void* handle)
		    : base((OCDummy)null)
	    {
		    bool ___success = false;
		    try
		    {
			    Handle_StepAP203_ChangeRequest* __localHandle = (Handle_StepAP203_ChangeRequest*)NativeMethods.CreateHandle(8ul);
			    bool __constructed = false;
			    try
			    {
				    if (__localHandle != ((void*)0))
				    {
					    *(long*)__localHandle = *(long*)handle;
					    NativeMethods.cDeclaref((Handle_Standard_Transient *)__localHandle);
				    }
				    // Assigned only after cDeclaref returns, so on failure the field still holds
				    // the null left by the base dummy constructor.
				    NativeHandle = __localHandle;
				    __constructed = true;
			    }
				finally
			    {
				    if (!__constructed)
				    {
					    NativeMethods.cDelete(__localHandle);
				    }
			    }
			    _isOwner = true;
			    ___success = true;
		    }
		    finally
		    {
			    // On a failed construction, base.Dispose(true) sees NativeHandle still null,
			    // because the slot was deleted before it could be stored.
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

	    /// <summary>
	    /// isOwner is stored as given. Passing false marks the slot as not owned, even though this
	    /// constructor allocated it.
	    /// </summary>
	    public unsafe OCStepAP203_ChangeRequest(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		    : base((OCDummy)null)
	    {
		    bool ___success = false;
		    try
		    {
			    Handle_StepAP203_ChangeRequest* __localHandle = (Handle_StepAP203_ChangeRequest*)NativeMethods.CreateHandle(8ul);
			    bool __constructed = false;
			    try
			    {
				    if (__localHandle != ((void*)0))
				    {
					    *(long*)__localHandle = *(long*)handle;
					    NativeMethods.cDeclaref((Handle_Standard_Transient *)__localHandle);
				    }
				    NativeHandle = __localHandle;
				    __constructed = true;
			    }
				finally
			    {
				    if (!__constructed)
				    {
					    NativeMethods.cDelete(__localHandle);
				    }
			    }
			    _isOwner = isOwner;
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

	    /// <summary>
	    /// Allocates nothing; NativeHandle stays null, as the base dummy constructor already left
	    /// it.
	    /// </summary>
	    public unsafe OCStepAP203_ChangeRequest(OCDummy dummy)
		    : base(dummy)
	    {
		    bool ___success = false;
		    try
		    {
			    NativeHandle = ((void*)0);
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

		#endregion

		#region Public methods
		/// <summary>
		/// Returns the slot typed as Handle_StepAP203_ChangeRequest*, or null when no slot was
		/// made.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe Handle_StepAP203_ChangeRequest* GetHandle()
	    {
		    Handle_StepAP203_ChangeRequest* __ret = (Handle_StepAP203_ChangeRequest*)NativeHandle;
		    return __ret;
	    }
		#endregion
	}

	public unsafe partial class OCRWStepAP203_RWChangeRequest : IDisposable
	{
		#region Fields
		/// <summary>
		/// Caller-supplied native pointer, kept without copying.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

	    /// <summary>
	    /// Stays false after the dummy constructor, which does not assign it.
	    /// </summary>
	    protected bool _isOwner;
		#endregion
		#region Public constructor

	    /// <summary>
	    /// The pointer is stored as passed, and this wrapper is marked as owner.
	    /// </summary>
	    public unsafe OCRWStepAP203_RWChangeRequest(void* handle)
	    {
		    NativeHandle = handle;
		    _isOwner = true;
	    }

	    /// <summary>
	    /// Same as above, except that ownership comes from the caller.
	    /// </summary>
	    public unsafe OCRWStepAP203_RWChangeRequest(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	    {
		    NativeHandle = handle;
		    _isOwner = isOwner;
	    }

	    /// <summary>
	    /// No pointer is stored; GetHandle will return null.
	    /// </summary>
	    public unsafe OCRWStepAP203_RWChangeRequest(OCDummy dummy)
	    {
		    NativeHandle = ((void*)0);
	    }

		#endregion

		#region Public methods
		/// <summary>
		/// Unchecked cast of NativeHandle to RWStepAP203_RWChangeRequest*.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe RWStepAP203_RWChangeRequest* GetHandle()
	    {
		    RWStepAP203_RWChangeRequest* __ret = (RWStepAP203_RWChangeRequest*)NativeHandle;
		    return __ret;
	    }
		#endregion

	    /// <summary>
	    /// Every call reaches __OCCleanUp__, whichever value disposing has.
	    /// </summary>
	    [HandleProcessCorruptedStateExceptions]
	    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	    {
		    if (disposing)
		    {
			    __OCCleanUp__();
		    }
		    else
		    {
			    __OCCleanUp__();
		    }
	    }

	    /// <summary>
	    /// Cleanup runs first, then finalization is suppressed, so the runtime does not finalize
	    /// the object afterwards.
	    /// </summary>
	    public void Dispose()
	    {
		    Dispose(true);
		    GC.SuppressFinalize(this);
	    }
    }
    
	/// <summary>
	/// Shares its base and layout with OCStepAP203_ChangeRequest; only the slot type,
	/// Handle_StepAP203_StartRequest, differs.
	/// </summary>
	public class OCStepAP203_StartRequest : OCStepBasic_ActionRequestAssignment
	{
		#region Public constructor

	    /// <summary>
	    /// Allocates and fills a new slot from the caller's first eight bytes and claims ownership.
	    /// The caller's own slot is read but not changed.
	    /// </summary>
	    public unsafe OCStepAP203_StartRequest(void* handle)
		    : base((OCDummy)null)
	    {
		    bool ___success = false;
		    try
		    {
			    // A null result from CreateHandle skips the copy and leaves NativeHandle null.
			    Handle_StepAP203_StartRequest* __localHandle = (Handle_StepAP203_StartRequest*)NativeMethods.CreateHandle(8ul);
			    bool __constructed = false;
			    try
			    {
				    if (__localHandle != ((void*)0))
				    {
					    *(long*)__localHandle = *(long*)handle;
					    NativeMethods.cDeclaref((Handle_Standard_Transient *)__localHandle);
				    }
				    NativeHandle = __localHandle;
				    __constructed = true;
			    }
				finally
			    {
				    if (!__constructed)
				    {
					    NativeMethods.cDelete(__localHandle);
				    }
			    }
			    _isOwner = true;
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

	    /// <summary>
	    /// Ownership is taken from isOwner; the slot handling is unchanged.
	    /// </summary>
	    public unsafe OCStepAP203_StartRequest(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		    : base((OCDummy)null)
	    {
		    bool ___success = false;
		    try
		    {
			    Handle_StepAP203_StartRequest* __localHandle = (Handle_StepAP203_StartRequest*)NativeMethods.CreateHandle(8ul);
			    bool __constructed = false;
			    try
			    {
				    if (__localHandle != ((void*)0))
				    {
					    *(long*)__localHandle = *(long*)handle;
					    NativeMethods.cDeclaref((Handle_Standard_Transient *)__localHandle);
				    }
				    NativeHandle = __localHandle;
				    __constructed = true;
			    }
				finally
			    {
				    if (!__constructed)
				    {
					    NativeMethods.cDelete(__localHandle);
				    }
			    }
			    _isOwner = isOwner;
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

	    /// <summary>
	    /// Dummy path: NativeHandle stays null and nothing is allocated.
	    /// </summary>
	    public unsafe OCStepAP203_StartRequest(OCDummy dummy)
		    : base(dummy)
	    {
		    bool ___success = false;
		    try
		    {
			    NativeHandle = ((void*)0);
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

		#endregion

		#region Public methods
		/// <summary>
		/// Returns NativeHandle as Handle_StepAP203_StartRequest*; no slot is created here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe Handle_StepAP203_StartRequest* GetHandle()
	    {
		    Handle_StepAP203_StartRequest* __ret = (Handle_StepAP203_StartRequest*)NativeHandle;
		    return __ret;
	    }
		#endregion
	}

	public unsafe partial class OCRWStepAP203_RWStartRequest : IDisposable
	{
		#region Fields
		/// <summary>
		/// Pointer stored as given by the constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

	    /// <summary>
	    /// Set by the two handle constructors only.
	    /// </summary>
	    protected bool _isOwner;
		#endregion
		#region Public constructor

	    /// <summary>
	    /// Keeps the pointer as passed and claims ownership; no native call is made.
	    /// </summary>
	    public unsafe OCRWStepAP203_RWStartRequest(void* handle)
	    {
		    NativeHandle = handle;
		    _isOwner = true;
	    }

	    /// <summary>
	    /// Ownership is left to the caller's flag.
	    /// </summary>
	    public unsafe OCRWStepAP203_RWStartRequest(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	    {
		    NativeHandle = handle;
		    _isOwner = isOwner;
	    }

	    /// <summary>
	    /// Builds an empty wrapper with a null pointer.
	    /// </summary>
	    public unsafe OCRWStepAP203_RWStartRequest(OCDummy dummy)
	    {
		    NativeHandle = ((void*)0);
	    }

		#endregion

		#region Public methods
		/// <summary>
		/// Reinterprets NativeHandle as RWStepAP203_RWStartRequest* without validation.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe RWStepAP203_RWStartRequest* GetHandle()
	    {
		    RWStepAP203_RWStartRequest* __ret = (RWStepAP203_RWStartRequest*)NativeHandle;
		    return __ret;
	    }
		#endregion

	    /// <summary>
	    /// Cleanup is the same for both values of disposing.
	    /// </summary>
	    [HandleProcessCorruptedStateExceptions]
	    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	    {
		    if (disposing)
		    {
			    __OCCleanUp__();
		    }
		    else
		    {
			    __OCCleanUp__();
		    }
	    }

	    /// <summary>
	    /// Disposing twice calls __OCCleanUp__ twice; nothing here guards against a repeat.
	    /// </summary>
	    public void Dispose()
	    {
		    Dispose(true);
		    GC.SuppressFinalize(this);
	    }
    }
    
	/// <summary>
	/// Uses the copied-slot scheme under OCStepBasic_ActionAssignment, typed as
	/// Handle_StepAP203_StartWork.
	/// </summary>
	public class OCStepAP203_StartWork : OCStepBasic_ActionAssignment
	{
		#region Public constructor

	    /// <summary>
	    /// Copies 64 bits from handle into a new slot, passes the slot to cDeclaref, and marks the
	    /// wrapper as owner.
	    /// </summary>
	    public unsafe OCStepAP203_StartWork(void* handle)
		    : base((OCDummy)null)
	    {
		    bool ___success = false;
		    try
		    {
			    // The slot size, 8 bytes, equals the width of the long copied into it.
			    Handle_StepAP203_StartWork* __localHandle = (Handle_StepAP203_StartWork*)NativeMethods.CreateHandle(8ul);
			    bool __constructed = false;
			    try
			    {
				    if (__localHandle != ((void*)0))
				    {
					    *(long*)__localHandle = *(long*)handle;
					    NativeMethods.cDeclaref((Handle_Standard_Transient *)__localHandle);
				    }
				    NativeHandle = __localHandle;
				    __constructed = true;
			    }
				finally
			    {
				    if (!__constructed)
				    {
					    NativeMethods.cDelete(__localHandle);
				    }
			    }
			    _isOwner = true;
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

	    /// <summary>
	    /// Same as the constructor above, with the ownership flag supplied by the caller.
	    /// </summary>
	    public unsafe OCStepAP203_StartWork(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		    : base((OCDummy)null)
	    {
		    bool ___success = false;
		    try
		    {
			    Handle_StepAP203_StartWork* __localHandle = (Handle_StepAP203_StartWork*)NativeMethods.CreateHandle(8ul);
			    bool __constructed = false;
			    try
			    {
				    if (__localHandle != ((void*)0))
				    {
					    *(long*)__localHandle = *(long*)handle;
					    NativeMethods.cDeclaref((Handle_Standard_Transient *)__localHandle);
				    }
				    NativeHandle = __localHandle;
				    __constructed = true;
			    }
				finally
			    {
				    if (!__constructed)
				    {
					    NativeMethods.cDelete(__localHandle);
				    }
			    }
			    _isOwner = isOwner;
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

	    /// <summary>
	    /// No allocation; NativeHandle is left null.
	    /// </summary>
	    public unsafe OCStepAP203_StartWork(OCDummy dummy)
		    : base(dummy)
	    {
		    bool ___success = false;
		    try
		    {
			    NativeHandle = ((void*)0);
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

		#endregion

		#region Public methods
		/// <summary>
		/// Typed view of NativeHandle; null when no slot exists.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe Handle_StepAP203_StartWork* GetHandle()
	    {
		    Handle_StepAP203_StartWork* __ret = (Handle_StepAP203_StartWork*)NativeHandle;
		    return __ret;
	    }
		#endregion
	}

	public unsafe partial class OCRWStepAP203_RWStartWork : IDisposable
	{
		#region Fields
		/// <summary>
		/// Holds the caller's pointer unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

	    /// <summary>
	    /// Default false unless a handle constructor sets it.
	    /// </summary>
	    protected bool _isOwner;
		#endregion
		#region Public constructor

	    /// <summary>
	    /// Stores the pointer and claims ownership.
	    /// </summary>
	    public unsafe OCRWStepAP203_RWStartWork(void* handle)
	    {
		    NativeHandle = handle;
		    _isOwner = true;
	    }

	    /// <summary>
	    /// Stores the pointer with caller-chosen ownership.
	    /// </summary>
	    public unsafe OCRWStepAP203_RWStartWork(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	    {
		    NativeHandle = handle;
		    _isOwner = isOwner;
	    }

	    /// <summary>
	    /// Leaves both NativeHandle and ownership at null and false.
	    /// </summary>
	    public unsafe OCRWStepAP203_RWStartWork(OCDummy dummy)
	    {
		    NativeHandle = ((void*)0);
	    }

		#endregion

		#region Public methods
		/// <summary>
		/// Unchecked cast to RWStepAP214_RWStartWork*.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe RWStepAP203_RWStartWork* GetHandle()
	    {
		    RWStepAP203_RWStartWork* __ret = (RWStepAP203_RWStartWork*)NativeHandle;
		    return __ret;
	    }
		#endregion

	    /// <summary>
	    /// Both branches call the same cleanup.
	    /// </summary>
	    [HandleProcessCorruptedStateExceptions]
	    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	    {
		    if (disposing)
		    {
			    __OCCleanUp__();
		    }
		    else
		    {
			    __OCCleanUp__();
		    }
	    }

	    /// <summary>
	    /// Runs Dispose(true), then suppresses finalization.
	    /// </summary>
	    public void Dispose()
	    {
		    Dispose(true);
		    GC.SuppressFinalize(this);
	    }
    }
	
	public unsafe partial class OCRWStepAP214 : IDisposable
	{
		#region Fields
		/// <summary>
		/// Caller pointer, not copied.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

	    /// <summary>
	    /// Ownership marker; the dummy constructor leaves it false.
	    /// </summary>
	    protected bool _isOwner;
		#endregion
		#region Public constructor

	    /// <summary>
	    /// Stores the pointer and claims ownership.
	    /// </summary>
	    public unsafe OCRWStepAP214(void* handle)
	    {
		    NativeHandle = handle;
		    _isOwner = true;
	    }

	    /// <summary>
	    /// Ownership comes from the caller.
	    /// </summary>
	    public unsafe OCRWStepAP214(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	    {
		    NativeHandle = handle;
		    _isOwner = isOwner;
	    }

	    /// <summary>
	    /// Null pointer, no ownership assigned.
	    /// </summary>
	    public unsafe OCRWStepAP214(OCDummy dummy)
	    {
		    NativeHandle = ((void*)0);
	    }

		#endregion

		#region Public methods
		/// <summary>
		/// Casts NativeHandle to RWStepAP214* with no check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe RWStepAP214* GetHandle()
	    {
		    RWStepAP214* __ret = (RWStepAP214*)NativeHandle;
		    return __ret;
	    }
		#endregion

	    /// <summary>
	    /// Cleanup does not depend on disposing.
	    /// </summary>
	    [HandleProcessCorruptedStateExceptions]
	    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	    {
		    if (disposing)
		    {
			    __OCCleanUp__();
		    }
		    else
		    {
			    __OCCleanUp__();
		    }
	    }

	    /// <summary>
	    /// Explicit disposal followed by GC.SuppressFinalize.
	    /// </summary>
	    public void Dispose()
	    {
		    Dispose(true);
		    GC.SuppressFinalize(this);
	    }
    }
	
	/// <summary>
	/// Copied-slot wrapper under OCStepBasic_ApprovalAssignment, typed as
	/// Handle_StepAP214_AppliedApprovalAssignment.
	/// </summary>
	public class OCStepAP214_AppliedApprovalAssignment : OCStepBasic_ApprovalAssignment
	{
		#region Public constructor

	    /// <summary>
	    /// Copies the caller's 64-bit value into a fresh slot and claims ownership; the caller
	    /// keeps its own slot.
	    /// </summary>
	    public unsafe OCStepAP214_AppliedApprovalAssignment(void* handle)
		    : base((OCDummy)null)
	    {
		    bool ___success = false;
		    try
		    {
			    Handle_StepAP214_AppliedApprovalAssignment* __localHandle = (Handle_StepAP214_AppliedApprovalAssignment*)NativeMethods.CreateHandle(8ul);
			    bool __constructed = false;
			    try
			    {
				    if (__localHandle != ((void*)0))
				    {
					    *(long*)__localHandle = *(long*)handle;
					    NativeMethods.cDeclaref((Handle_Standard_Transient *)__localHandle);
				    }
				    NativeHandle = __localHandle;
				    __constructed = true;
			    }
				finally
			    {
				    if (!__constructed)
				    {
					    // Releases the slot only when construction did not complete.
					    NativeMethods.cDelete(__localHandle);
				    }
			    }
			    _isOwner = true;
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

	    /// <summary>
	    /// Ownership is taken from the flag; every other step is identical.
	    /// </summary>
	    public unsafe OCStepAP214_AppliedApprovalAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		    : base((OCDummy)null)
	    {
		    bool ___success = false;
		    try
		    {
			    Handle_StepAP214_AppliedApprovalAssignment* __localHandle = (Handle_StepAP214_AppliedApprovalAssignment*)NativeMethods.CreateHandle(8ul);
			    bool __constructed = false;
			    try
			    {
				    if (__localHandle != ((void*)0))
				    {
					    *(long*)__localHandle = *(long*)handle;
					    NativeMethods.cDeclaref((Handle_Standard_Transient *)__localHandle);
				    }
				    NativeHandle = __localHandle;
				    __constructed = true;
			    }
				finally
			    {
				    if (!__constructed)
				    {
					    NativeMethods.cDelete(__localHandle);
				    }
			    }
			    _isOwner = isOwner;
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

	    /// <summary>
	    /// Constructs without a slot; NativeHandle is null.
	    /// </summary>
	    public unsafe OCStepAP214_AppliedApprovalAssignment(OCDummy dummy)
		    : base(dummy)
	    {
		    bool ___success = false;
		    try
		    {
			    NativeHandle = ((void*)0);
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

		#endregion

		#region Public methods
		/// <summary>
		/// Returns the typed slot pointer, or null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe Handle_StepAP214_AppliedApprovalAssignment* GetHandle()
	    {
		    Handle_StepAP214_AppliedApprovalAssignment* __ret = (Handle_StepAP214_AppliedApprovalAssignment*)NativeHandle;
		    return __ret;
	    }
		#endregion
	}

	public unsafe partial class OCRWStepAP214_RWAppliedApprovalAssignment : IDisposable
	{
		#region Fields
		/// <summary>
		/// Pointer kept as passed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

	    protected bool _isOwner;
		#endregion
		#region Public constructor

	    /// <summary>
	    /// Stores the pointer and claims ownership.
	    /// </summary>
	    public unsafe OCRWStepAP214_RWAppliedApprovalAssignment(void* handle)
	    {
		    NativeHandle = handle;
		    _isOwner = true;
	    }

	    /// <summary>
	    /// Ownership comes from the caller.
	    /// </summary>
	    public unsafe OCRWStepAP214_RWAppliedApprovalAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	    {
		    NativeHandle = handle;
		    _isOwner = isOwner;
	    }

	    /// <summary>
	    /// Null pointer; the ownership flag stays false.
	    /// </summary>
	    public unsafe OCRWStepAP214_RWAppliedApprovalAssignment(OCDummy dummy)
	    {
		    NativeHandle = ((void*)0);
	    }

		#endregion

		#region Public methods
		/// <summary>
		/// Unchecked typed view of NativeHandle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe RWStepAP214_RWAppliedApprovalAssignment* GetHandle()
	    {
		    RWStepAP214_RWAppliedApprovalAssignment* __ret = (RWStepAP214_RWAppliedApprovalAssignment*)NativeHandle;
		    return __ret;
	    }
		#endregion

	    /// <summary>
	    /// Same cleanup call on both branches.
	    /// </summary>
	    [HandleProcessCorruptedStateExceptions]
	    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	    {
		    if (disposing)
		    {
			    __OCCleanUp__();
		    }
		    else
		    {
			    __OCCleanUp__();
		    }
	    }

	    /// <summary>
	    /// Disposes, then suppresses finalization.
	    /// </summary>
	    public void Dispose()
	    {
		    Dispose(true);
		    GC.SuppressFinalize(this);
	    }
    }
    
	/// <summary>
	/// Copied-slot wrapper under OCStepBasic_DateAndTimeAssignment, typed as
	/// Handle_StepAP214_AppliedDateAndTimeAssignment.
	/// </summary>
	public class OCStepAP214_AppliedDateAndTimeAssignment : OCStepBasic_DateAndTimeAssignment
	{
		#region Public constructor

	    /// <summary>
	    /// Reads eight bytes from handle into a newly allocated slot, passes the slot to cDeclaref
	    /// and claims ownership.
	    /// </summary>
	    public unsafe OCStepAP214_AppliedDateAndTimeAssignment(void* handle)
		    : base((OCDummy)null)
	    {
		    bool ___success = false;
		    try
		    {
			    Handle_StepAP214_AppliedDateAndTimeAssignment* __localHandle = (Handle_StepAP214_AppliedDateAndTimeAssignment*)NativeMethods.CreateHandle(8ul);
			    bool __constructed = false;
			    try
			    {
				    if (__localHandle != ((void*)0))
				    {
					    *(long*)__localHandle = *(long*)handle;
					    NativeMethods.cDeclaref((Handle_Standard_Transient *)__localHandle);
				    }
				    NativeHandle = __localHandle;
				    __constructed = true;
			    }
				finally
			    {
				    if (!__constructed)
				    {
					    NativeMethods.cDelete(__localHandle);
				    }
			    }
			    _isOwner = true;
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    // Disposes the partly built base when an exception escaped the inner block.
				    base.Dispose(true);
			    }
		    }
	    }

	    /// <summary>
	    /// Ownership is chosen by the caller; construction is otherwise unchanged.
	    /// </summary>
	    public unsafe OCStepAP214_AppliedDateAndTimeAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		    : base((OCDummy)null)
	    {
		    bool ___success = false;
		    try
		    {
			    Handle_StepAP214_AppliedDateAndTimeAssignment* __localHandle = (Handle_StepAP214_AppliedDateAndTimeAssignment*)NativeMethods.CreateHandle(8ul);
			    bool __constructed = false;
			    try
			    {
				    if (__localHandle != ((void*)0))
				    {
					    *(long*)__localHandle = *(long*)handle;
					    NativeMethods.cDeclaref((Handle_Standard_Transient *)__localHandle);
				    }
				    NativeHandle = __localHandle;
				    __constructed = true;
			    }
				finally
			    {
				    if (!__constructed)
				    {
					    NativeMethods.cDelete(__localHandle);
				    }
			    }
			    _isOwner = isOwner;
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

	    /// <summary>
	    /// No slot is created, and NativeHandle is null.
	    /// </summary>
	    public unsafe OCStepAP214_AppliedDateAndTimeAssignment(OCDummy dummy)
		    : base(dummy)
	    {
		    bool ___success = false;
		    try
		    {
			    NativeHandle = ((void*)0);
			    ___success = true;
		    }
		    finally
		    {
			    if (!___success)
			    {
				    base.Dispose(true);
			    }
		    }
	    }

		#endregion

		#region Public methods
		/// <summary>
		/// Typed view of the slot; null if none was allocated.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe Handle_StepAP214_AppliedDateAndTimeAssignment* GetHandle()
	    {
		    Handle_StepAP214_AppliedDateAndTimeAssignment* __ret = (Handle_StepAP214_AppliedDateAndTimeAssignment*)NativeHandle;
		    return __ret;
	    }
		#endregion
	}

	public unsafe partial class OCRWStepAP214_RWAppliedDateAndTimeAssignment : IDisposable
	{
		#region Fields
		/// <summary>
		/// The caller's pointer, kept without a copy.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

	    protected bool _isOwner;
		#endregion
		#region Public constructor

	    /// <summary>
	    /// Stores the pointer and claims ownership.
	    /// </summary>
	    public unsafe OCRWStepAP214_RWAppliedDateAndTimeAssignment(void* handle)
	    {
		    NativeHandle = handle;
		    _isOwner = true;
	    }

	    /// <summary>
	    /// Ownership is set from the flag.
	    /// </summary>
	    public unsafe OCRWStepAP214_RWAppliedDateAndTimeAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
	    {
		    NativeHandle = handle;
		    _isOwner = isOwner;
	    }

	    /// <summary>
	    /// Null pointer; ownership is not assigned.
	    /// </summary>
	    public unsafe OCRWStepAP214_RWAppliedDateAndTimeAssignment(OCDummy dummy)
	    {
		    NativeHandle = ((void*)0);
	    }

		#endregion

		#region Public methods
		/// <summary>
		/// Casts NativeHandle without checks.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe RWStepAP214_RWAppliedDateAndTimeAssignment* GetHandle()
	    {
		    RWStepAP214_RWAppliedDateAndTimeAssignment* __ret = (RWStepAP214_RWAppliedDateAndTimeAssignment*)NativeHandle;
		    return __ret;
	    }
		#endregion

	    /// <summary>
	    /// Both values of disposing lead to __OCCleanUp__.
	    /// </summary>
	    [HandleProcessCorruptedStateExceptions]
	    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	    {
		    if (disposing)
		    {
			    __OCCleanUp__();
		    }
		    else
		    {
			    __OCCleanUp__();
		    }
	    }

	    /// <summary>
	    /// Cleanup first, then the runtime is told not to finalize this instance.
	    /// </summary>
	    public void Dispose()
	    {
		    Dispose(true);
		    GC.SuppressFinalize(this);
	    }
    }
}
