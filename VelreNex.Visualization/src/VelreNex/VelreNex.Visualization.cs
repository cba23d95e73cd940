/*
 * Managed classes that each hold a pointer to a native Aspect object in NativeHandle, along with
 * an _isOwner flag. Most of the classes copy the first 8 bytes behind the caller's handle into a
 * new 8-byte block from Module1.Allocate. They then pass that block to Module1.IncrementCount and
 * store it as NativeHandle. OCAspect_Background and OCAspect_SequenceOfColor instead store the
 * given pointer unchanged. If construction throws partway, the block goes to
 * ___CxxCallUnwindDelDtor and the base is disposed. The OCDummy constructors leave NativeHandle
 * null, and each GetHandle casts NativeHandle back to its typed pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex{
 /// <summary>
 /// Error wrapper deriving from OCStandard_OutOfRange. Its NativeHandle points to an 8-byte
 /// Handle_Aspect_AspectFillAreaDefinitionError block that is built from the caller's handle.
 /// </summary>
 public class OCAspect_AspectFillAreaDefinitionError : OCStandard_OutOfRange
 {
  /// <summary>
  /// This constructor owns the handle by default, since _isOwner is set to true. handle must point
  /// to at least 8 readable bytes, because those bytes are read without any null check. The base is
  /// reached through its OCDummy overload with null, and NativeHandle is assigned afterwards in
  /// this body.
  /// </summary>
  public unsafe OCAspect_AspectFillAreaDefinitionError(void* handle) : base((OCDummy) null)
  {
   // flag becomes true only after the whole body has run. If anything throws before that, the
   // outer finally calls base.Dispose(true) before the exception leaves the constructor.
   bool flag = false;
   try
   {
    // The wrapper keeps its own 8-byte copy of the handle value in a fresh block, rather than
    // keeping the caller's pointer.
    Handle_Aspect_AspectFillAreaDefinitionError* cPPHandle =(Handle_Aspect_AspectFillAreaDefinitionError*) Module1.Allocate((UInt64)8UL);
    // flag2 records whether the block has been handed to NativeHandle. Until it is set, the inner
    // finally is responsible for the block.
    bool flag2 = false;
    try
    {
     Handle_Aspect_AspectFillAreaDefinitionError* now;
     // If Allocate returned null, nothing is copied or counted and NativeHandle ends up null.
     // GetHandle then returns null for this object.
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      // IncrementCount runs after the copy, so it receives the block that now holds the caller's
      // handle value.
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_AspectFillAreaDefinitionError* intPtr = now;
     // flag2 is set before NativeHandle is assigned. From this point on, the inner finally no
     // longer passes the block to the unwind helper.
     flag2 = true;
    NativeHandle = (void*) intPtr;
    this._isOwner = true;
    }
    finally
    {
     if (!flag2)
     {
      // This runs only when an exception escaped before flag2 was set. The block is passed to
      // ___CxxCallUnwindDelDtor, together with the address of Module1.OCOCDelDtor as an unmanaged
      // function pointer.
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        // The inner finally has already handled the block by this point, so base.Dispose(true) is
        // the only remaining cleanup on the failure path.
        base.Dispose(true);
    }
   }
  }

  /// <summary>
  /// Same sequence as the one-argument constructor, but the caller chooses ownership. isOwner is
  /// marshalled as a one-byte value.
  /// </summary>
  public unsafe OCAspect_AspectFillAreaDefinitionError(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_AspectFillAreaDefinitionError* cPPHandle =(Handle_Aspect_AspectFillAreaDefinitionError*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_AspectFillAreaDefinitionError* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_AspectFillAreaDefinitionError* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    // This is the only line that differs from the one-argument form: ownership comes from isOwner
    // instead of being fixed to true.
    this._isOwner = isOwner;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  /// <summary>
  /// Builds an empty wrapper. The dummy goes to the base, and NativeHandle is cleared, so nothing
  /// is allocated or counted. _isOwner is not written here.
  /// </summary>
  public unsafe OCAspect_AspectFillAreaDefinitionError(OCDummy dummy) : base(dummy)
  {
   bool flag = false;
   try
   {
    NativeHandle = null;
    flag = true;
   }
   finally
   {
    if (!flag)
    {
    base.Dispose(true);
    }
   }
  }
  /// <summary>
  /// Hidden from editor completion. GetHandle does no checking: it returns null for a wrapper built
  /// from OCDummy or when the allocation returned null.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Handle_Aspect_AspectFillAreaDefinitionError* GetHandle()
  {
   Handle_Aspect_AspectFillAreaDefinitionError* result;
   result = (Handle_Aspect_AspectFillAreaDefinitionError*)NativeHandle;
   return result;
  }
 }

 /// <summary>
 /// Line-aspect wrapper on OCMMgt_TShared. Its constructors follow the same allocate, copy and
 /// IncrementCount path, typed as Handle_Aspect_AspectLine.
 /// </summary>
 public class OCAspect_AspectLine : OCMMgt_TShared
 {
  public unsafe OCAspect_AspectLine(void* handle) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    // The block size of 8 matches the single long copied from handle. GetHandle later reads the
    // block back as a Handle_Aspect_AspectLine pointer.
    Handle_Aspect_AspectLine* cPPHandle =(Handle_Aspect_AspectLine*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_AspectLine* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      // The count call happens only on the non-null branch, so a failed allocation leaves the
      // native object's count untouched.
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_AspectLine* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    this._isOwner = true;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  public unsafe OCAspect_AspectLine(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_AspectLine* cPPHandle =(Handle_Aspect_AspectLine*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_AspectLine* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_AspectLine* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    // The caller can pass false here to get a non-owning wrapper around the copied handle.
    this._isOwner = isOwner;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  /// <summary>
  /// OCDummy path: no block is created and NativeHandle stays null until something assigns it.
  /// </summary>
  public unsafe OCAspect_AspectLine(OCDummy dummy) : base(dummy)
  {
   bool flag = false;
   try
   {
    NativeHandle = null;
    flag = true;
   }
   finally
   {
    if (!flag)
    {
    base.Dispose(true);
    }
   }
  }
  /// <summary>
  /// Returns NativeHandle as Handle_Aspect_AspectLine with no null check, so callers must expect
  /// null.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Handle_Aspect_AspectLine* GetHandle()
  {
   Handle_Aspect_AspectLine* result;
   result = (Handle_Aspect_AspectLine*)NativeHandle;
   return result;
  }
 }

 /// <summary>
 /// Line-definition error wrapper on OCStandard_OutOfRange. It is built exactly like the fill-area
 /// error wrapper, typed as Handle_Aspect_AspectLineDefinitionError.
 /// </summary>
 public class OCAspect_AspectLineDefinitionError : OCStandard_OutOfRange
 {
  public unsafe OCAspect_AspectLineDefinitionError(void* handle) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_AspectLineDefinitionError* cPPHandle =(Handle_Aspect_AspectLineDefinitionError*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_AspectLineDefinitionError* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_AspectLineDefinitionError* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    this._isOwner = true;
    }
    finally
    {
     if (!flag2)
     {
      // This is reached if Allocate succeeded but the copy or the IncrementCount call threw before
      // flag2 was set.
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        // This runs after the inner finally, so the block is already dealt with before the base is
        // disposed.
        base.Dispose(true);
    }
   }
  }

  public unsafe OCAspect_AspectLineDefinitionError(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_AspectLineDefinitionError* cPPHandle =(Handle_Aspect_AspectLineDefinitionError*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_AspectLineDefinitionError* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_AspectLineDefinitionError* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    // Ownership is taken from the caller instead of being forced to true.
    this._isOwner = isOwner;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  /// <summary>
  /// Leaves NativeHandle null, so GetHandle returns null until another assignment occurs.
  /// </summary>
  public unsafe OCAspect_AspectLineDefinitionError(OCDummy dummy) : base(dummy)
  {
   bool flag = false;
   try
   {
    NativeHandle = null;
    flag = true;
   }
   finally
   {
    if (!flag)
    {
    base.Dispose(true);
    }
   }
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Handle_Aspect_AspectLineDefinitionError* GetHandle()
  {
   Handle_Aspect_AspectLineDefinitionError* result;
   result = (Handle_Aspect_AspectLineDefinitionError*)NativeHandle;
   return result;
  }
 }

 /// <summary>
 /// Marker-aspect wrapper on OCMMgt_TShared, using a Handle_Aspect_AspectMarker block.
 /// </summary>
 public class OCAspect_AspectMarker : OCMMgt_TShared
 {
  public unsafe OCAspect_AspectMarker(void* handle) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_AspectMarker* cPPHandle =(Handle_Aspect_AspectMarker*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_AspectMarker* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      // The count call sees the value just copied from handle. A null handle would already have
      // faulted on the read above.
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_AspectMarker* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    this._isOwner = true;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  public unsafe OCAspect_AspectMarker(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_AspectMarker* cPPHandle =(Handle_Aspect_AspectMarker*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_AspectMarker* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_AspectMarker* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    // The caller's isOwner is stored as given, so the same native marker can back both owning and
    // non-owning wrappers.
    this._isOwner = isOwner;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  /// <summary>
  /// The dummy only selects this overload. No native work is done and NativeHandle is null
  /// afterwards.
  /// </summary>
  public unsafe OCAspect_AspectMarker(OCDummy dummy) : base(dummy)
  {
   bool flag = false;
   try
   {
    NativeHandle = null;
    flag = true;
   }
   finally
   {
    if (!flag)
    {
    base.Dispose(true);
    }
   }
  }
  /// <summary>
  /// Returns NativeHandle as a Handle_Aspect_AspectMarker pointer, unchecked.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Handle_Aspect_AspectMarker* GetHandle()
  {
   Handle_Aspect_AspectMarker* result;
   result = (Handle_Aspect_AspectMarker*)NativeHandle;
   return result;
  }
 }

 /// <summary>
 /// Marker-definition error wrapper on OCStandard_OutOfRange. It uses the same guarded allocate and
 /// copy sequence as the other error wrappers.
 /// </summary>
 public class OCAspect_AspectMarkerDefinitionError : OCStandard_OutOfRange
 {
  public unsafe OCAspect_AspectMarkerDefinitionError(void* handle) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_AspectMarkerDefinitionError* cPPHandle =(Handle_Aspect_AspectMarkerDefinitionError*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_AspectMarkerDefinitionError* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_AspectMarkerDefinitionError* intPtr = now;
     flag2 = true;
    // Assigned only after flag2 is true, so ownership of the block passes to the wrapper at
    // exactly this step.
    NativeHandle = (void*) intPtr;
    this._isOwner = true;
    }
    finally
    {
     if (!flag2)
     {
      // Hands the not-yet-assigned block to the unwind helper when the copy or the count call
      // failed.
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  public unsafe OCAspect_AspectMarkerDefinitionError(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_AspectMarkerDefinitionError* cPPHandle =(Handle_Aspect_AspectMarkerDefinitionError*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_AspectMarkerDefinitionError* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_AspectMarkerDefinitionError* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    // This differs from the one-argument constructor only in where the ownership value comes from.
    this._isOwner = isOwner;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  /// <summary>
  /// An empty wrapper, with NativeHandle null and nothing allocated.
  /// </summary>
  public unsafe OCAspect_AspectMarkerDefinitionError(OCDummy dummy) : base(dummy)
  {
   bool flag = false;
   try
   {
    NativeHandle = null;
    flag = true;
   }
   finally
   {
    if (!flag)
    {
    base.Dispose(true);
    }
   }
  }
  /// <summary>
  /// Casts NativeHandle to Handle_Aspect_AspectMarkerDefinitionError, and yields null for an empty
  /// wrapper.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Handle_Aspect_AspectMarkerDefinitionError* GetHandle()
  {
   Handle_Aspect_AspectMarkerDefinitionError* result;
   result = (Handle_Aspect_AspectMarkerDefinitionError*)NativeHandle;
   return result;
  }
 }

 public partial class OCAspect_Background : IDisposable
 {
  /// <summary>
  /// Holds the exact pointer passed to the constructor. Unlike the handle wrappers, no block is
  /// allocated and no count is incremented.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe void* NativeHandle;
  /// <summary>
  /// Set by the two handle constructors. The OCDummy constructor leaves it at the language default,
  /// false.
  /// </summary>
  protected bool _isOwner;

  /// <summary>
  /// Stores the caller's pointer as is and marks the wrapper as owning it.
  /// </summary>
  public unsafe OCAspect_Background(void* handle)
  {
    NativeHandle = handle;
    _isOwner = true;
  }

  /// <summary>
  /// Same as the one-argument form, with ownership supplied by the caller.
  /// </summary>
  public unsafe OCAspect_Background(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
  {
    NativeHandle = handle;
    _isOwner = isOwner;
  }

  /// <summary>
  /// NativeHandle becomes null and _isOwner keeps its default of false.
  /// </summary>
  public unsafe OCAspect_Background(OCDummy dummy)
  {
    NativeHandle = null;
  }
  /// <summary>
  /// Reinterprets the stored pointer as Aspect_Background with no check.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Aspect_Background* GetHandle()
  {
   Aspect_Background* result;
   result = (Aspect_Background*)NativeHandle;
   return result;
  }

  /// <summary>
  /// Both destruction hooks route straight to __OCCleanUp__, the same call that Dispose makes.
  /// </summary>
  void __OCSharpSupport_Destruction()
  {
   __OCCleanUp__();
  }

  void __OCSharpSupport_DestructionForce()
  {
   __OCCleanUp__();
  }

  /// <summary>
  /// disposing is tested, but both branches call __OCCleanUp__, so Dispose(true) and Dispose(false)
  /// do the same work.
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
  /// Cleans up through Dispose(true), then GC.SuppressFinalize stops the runtime from running a
  /// finalizer for this object afterwards.
  /// </summary>
  public void Dispose()
  {
   Dispose(true);
   GC.SuppressFinalize(this);
  }
 }

 /// <summary>
 /// Error wrapper on OCStandard_DomainError instead of OCStandard_OutOfRange. Its construction
 /// matches the other error wrappers, typed as Handle_Aspect_BadAccess.
 /// </summary>
 public class OCAspect_BadAccess : OCStandard_DomainError
 {
  public unsafe OCAspect_BadAccess(void* handle) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_BadAccess* cPPHandle =(Handle_Aspect_BadAccess*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_BadAccess* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      // The copied value is counted only after the copy succeeds, so on the null-allocation branch
      // no count is taken.
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_BadAccess* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    this._isOwner = true;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        // This covers an exception anywhere in the body, including one from the inner finally
        // path.
        base.Dispose(true);
    }
   }
  }

  public unsafe OCAspect_BadAccess(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_BadAccess* cPPHandle =(Handle_Aspect_BadAccess*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_BadAccess* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_BadAccess* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    // Ownership is the caller's choice here.
    this._isOwner = isOwner;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  /// <summary>
  /// Empty wrapper, with nothing allocated.
  /// </summary>
  public unsafe OCAspect_BadAccess(OCDummy dummy) : base(dummy)
  {
   bool flag = false;
   try
   {
    NativeHandle = null;
    flag = true;
   }
   finally
   {
    if (!flag)
    {
    base.Dispose(true);
    }
   }
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Handle_Aspect_BadAccess* GetHandle()
  {
   Handle_Aspect_BadAccess* result;
   result = (Handle_Aspect_BadAccess*)NativeHandle;
   return result;
  }
 }

 public partial class OCAspect_Grid : OCMMgt_TShared
 {
  /// <summary>
  /// Grid wrapper on OCMMgt_TShared, which OCAspect_CircularGrid derives from. Its own handle
  /// constructors build a Handle_Aspect_Grid block.
  /// </summary>
  public unsafe OCAspect_Grid(void* handle) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_Grid* cPPHandle =(Handle_Aspect_Grid*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_Grid* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_Grid* intPtr = now;
     flag2 = true;
    // The block, or null if allocation failed, becomes the grid's native handle.
    NativeHandle = (void*) intPtr;
    this._isOwner = true;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  public unsafe OCAspect_Grid(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_Grid* cPPHandle =(Handle_Aspect_Grid*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_Grid* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_Grid* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    this._isOwner = isOwner;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  /// <summary>
  /// OCAspect_CircularGrid's handle constructors call this overload with a null dummy. At that
  /// stage the grid level only clears NativeHandle, and the derived body sets it afterwards.
  /// </summary>
  public unsafe OCAspect_Grid(OCDummy dummy) : base(dummy)
  {
   bool flag = false;
   try
   {
    NativeHandle = null;
    flag = true;
   }
   finally
   {
    if (!flag)
    {
    base.Dispose(true);
    }
   }
  }
  /// <summary>
  /// Returns NativeHandle cast to Handle_Aspect_Grid.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Handle_Aspect_Grid* GetHandle()
  {
   Handle_Aspect_Grid* result;
   result = (Handle_Aspect_Grid*)NativeHandle;
   return result;
  }
 }

 /// <summary>
 /// Derives from OCAspect_Grid. Its NativeHandle holds a Handle_Aspect_CircularGrid block, and its
 /// own GetHandle returns it with that type.
 /// </summary>
 public class OCAspect_CircularGrid : OCAspect_Grid
 {
  /// <summary>
  /// Order of work: OCAspect_Grid(OCDummy) runs first and clears NativeHandle, then this body
  /// allocates, copies and overwrites it.
  /// </summary>
  public unsafe OCAspect_CircularGrid(void* handle) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_CircularGrid* cPPHandle =(Handle_Aspect_CircularGrid*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_CircularGrid* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_CircularGrid* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    this._isOwner = true;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        // base.Dispose(true) here resolves through OCAspect_Grid to whatever Dispose its own base
        // chain provides.
        base.Dispose(true);
    }
   }
  }

  public unsafe OCAspect_CircularGrid(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_CircularGrid* cPPHandle =(Handle_Aspect_CircularGrid*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_CircularGrid* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_CircularGrid* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    // The copied circular-grid handle is stored with caller-chosen ownership.
    this._isOwner = isOwner;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  /// <summary>
  /// The dummy flows down through OCAspect_Grid(OCDummy), and NativeHandle is cleared again at this
  /// level.
  /// </summary>
  public unsafe OCAspect_CircularGrid(OCDummy dummy) : base(dummy)
  {
   bool flag = false;
   try
   {
    NativeHandle = null;
    flag = true;
   }
   finally
   {
    if (!flag)
    {
    base.Dispose(true);
    }
   }
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Handle_Aspect_CircularGrid* GetHandle()
  {
   Handle_Aspect_CircularGrid* result;
   result = (Handle_Aspect_CircularGrid*)NativeHandle;
   return result;
  }
 }

 /// <summary>
 /// Color-sequence wrapper on OCTCollection_BaseSequence. Its constructors store the given pointer
 /// directly, with no 8-byte block and no IncrementCount call.
 /// </summary>
 public class OCAspect_SequenceOfColor : OCTCollection_BaseSequence
 {
  public unsafe OCAspect_SequenceOfColor(void* handle) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    // There is no copy here: this wrapper and the caller hold the same native pointer, and
    // ownership is recorded as true.
    NativeHandle = handle;
    this._isOwner = true;
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        // The guarded body is only assignments, but the flag and base.Dispose(true) pattern
        // matches the other wrappers.
        base.Dispose(true);
    }
   }
  }

  public unsafe OCAspect_SequenceOfColor(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    // The pointer is again stored unchanged, with ownership taken from the caller.
    NativeHandle = handle;
    this._isOwner = isOwner;
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  /// <summary>
  /// Empty sequence wrapper, with NativeHandle null.
  /// </summary>
  public unsafe OCAspect_SequenceOfColor(OCDummy dummy) : base(dummy)
  {
   bool flag = false;
   try
   {
    NativeHandle = null;
    flag = true;
   }
   finally
   {
    if (!flag)
    {
    base.Dispose(true);
    }
   }
  }
  /// <summary>
  /// Reinterprets NativeHandle as Aspect_SequenceOfColor. It is a plain pointer, not a handle
  /// block.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Aspect_SequenceOfColor* GetHandle()
  {
   Aspect_SequenceOfColor* result;
   result = (Aspect_SequenceOfColor*)NativeHandle;
   return result;
  }
 }

 /// <summary>
 /// Color-scale wrapper on OCMMgt_TShared, using a Handle_Aspect_ColorScale block built by the copy
 /// and count path.
 /// </summary>
 public class OCAspect_ColorScale : OCMMgt_TShared
 {
  public unsafe OCAspect_ColorScale(void* handle) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    // A fresh block is allocated for each wrapper, so two wrappers built from one handle hold
    // separate blocks with the same copied value.
    Handle_Aspect_ColorScale* cPPHandle =(Handle_Aspect_ColorScale*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_ColorScale* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_ColorScale* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    this._isOwner = true;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  public unsafe OCAspect_ColorScale(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_ColorScale* cPPHandle =(Handle_Aspect_ColorScale*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_ColorScale* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_ColorScale* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    // Ownership comes from the caller's flag.
    this._isOwner = isOwner;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  /// <summary>
  /// Empty color-scale wrapper, with no native allocation.
  /// </summary>
  public unsafe OCAspect_ColorScale(OCDummy dummy) : base(dummy)
  {
   bool flag = false;
   try
   {
    NativeHandle = null;
    flag = true;
   }
   finally
   {
    if (!flag)
    {
    base.Dispose(true);
    }
   }
  }
  /// <summary>
  /// Casts NativeHandle to Handle_Aspect_ColorScale, unchecked.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Handle_Aspect_ColorScale* GetHandle()
  {
   Handle_Aspect_ColorScale* result;
   result = (Handle_Aspect_ColorScale*)NativeHandle;
   return result;
  }
 }

 public partial class OCAspect_DisplayConnection : OCStandard_Transient 
 {
  /// <summary>
  /// Display-connection wrapper deriving directly from OCStandard_Transient. It is built through
  /// the same allocate, copy and IncrementCount sequence with a Handle_Aspect_DisplayConnection
  /// block.
  /// </summary>
  public unsafe OCAspect_DisplayConnection(void* handle) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_DisplayConnection* cPPHandle =(Handle_Aspect_DisplayConnection*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_DisplayConnection* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      // The new block is passed to IncrementCount as a Handle_Standard_Transient pointer, the same
      // type used by every handle wrapper here.
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_DisplayConnection* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    this._isOwner = true;
    }
    finally
    {
     if (!flag2)
     {
      // Only an exception raised before flag2 was set leads here. After that point the block
      // belongs to NativeHandle.
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  public unsafe OCAspect_DisplayConnection(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
  {
   bool flag = false;
   try
   {
    Handle_Aspect_DisplayConnection* cPPHandle =(Handle_Aspect_DisplayConnection*) Module1.Allocate((UInt64)8UL);
    bool flag2 = false;
    try
    {
     Handle_Aspect_DisplayConnection* now;
     if (cPPHandle != null)
     {
      *(long*)cPPHandle = *(long*)handle;
      Module1.IncrementCount((Handle_Standard_Transient*) cPPHandle);
      now = cPPHandle;
     }
     else
     {
      now = null;
     }
     Handle_Aspect_DisplayConnection* intPtr = now;
     flag2 = true;
    NativeHandle = (void*) intPtr;
    // Caller-chosen ownership for the copied connection handle.
    this._isOwner = isOwner;
    }
    finally
    {
     if (!flag2)
     {
      Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OCOCDelDtor), (void*)cPPHandle);
     }
    }
    flag = true;
   }
   finally
   {
    if (!flag)
    {
        base.Dispose(true);
    }
   }
  }

  /// <summary>
  /// Empty connection wrapper. NativeHandle is null, so GetHandle returns null.
  /// </summary>
  public unsafe OCAspect_DisplayConnection(OCDummy dummy) : base(dummy)
  {
   bool flag = false;
   try
   {
    NativeHandle = null;
    flag = true;
   }
   finally
   {
    if (!flag)
    {
    base.Dispose(true);
    }
   }
  }
  /// <summary>
  /// Returns NativeHandle as Handle_Aspect_DisplayConnection with no null check.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public unsafe Handle_Aspect_DisplayConnection* GetHandle()
  {
   Handle_Aspect_DisplayConnection* result;
   result = (Handle_Aspect_DisplayConnection*)NativeHandle;
   return result;
  }
 }
}
