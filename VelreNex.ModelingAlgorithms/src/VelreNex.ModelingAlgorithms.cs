/*
 * Wraps native pointers in managed classes that keep the pointer in NativeHandle and give it back,
 * typed, through GetHandle. The classes deriving from OCMMgt_TShared or OCTCollection_SeqNode do
 * not keep the caller's pointer. They copy the first eight bytes at it into a block returned by
 * Module1.bzye, call Module1.bzyc on that block, and keep the block instead. The sequence classes
 * and the standalone partial classes keep the caller's pointer as given. Every class records an
 * ownership flag and has an OCDummy constructor that leaves NativeHandle null. The partial classes
 * route every Dispose path through __OCCleanUp__.
 */
namespace VelreNex { 
  using System; 
  using System.ComponentModel; 
  using System.Runtime.ExceptionServices; 
  using System.Runtime.InteropServices; 
  using System.Xml.Serialization; 
  

/// <summary>
/// Holds its own 8-byte copy of the handle value, not the caller's pointer. For example, if handle
/// points at a value P, the block at NativeHandle also holds P, so *(long*)GetHandle() equals
/// *(long*)handle while GetHandle() itself differs from handle.
/// </summary>
public class OCPlate_HArray1OfPinpointConstraint : OCMMgt_TShared {
  /// <summary>
  /// Sets _isOwner to true. handle must point at eight readable bytes whenever Module1.bzye returns
  /// a non-null block, because those bytes are read; a null handle faults at that read.
  /// </summary>
  public unsafe OCPlate_HArray1OfPinpointConstraint(void* handle) :
    base((OCDummy)null) {
    try {
      // Requests 8 bytes, matching the single long written into the block below; the result is
      // checked for null before anything is written.
      Handle_Plate_HArray1OfPinpointConstraint* tmpHandle0 = (Handle_Plate_HArray1OfPinpointConstraint*)Module1.bzye(8ul);
      Handle_Plate_HArray1OfPinpointConstraint* tmpHandle1;
      try {
        // When Module1.bzye returns null, NativeHandle ends up null and handle is never
        // dereferenced.
        if (tmpHandle0 != null) {
          *(long*)tmpHandle0 = *(long*)handle;
          // The block must hold the copied value before Module1.bzyc sees it; it is viewed here as
          // a Handle_Standard_Transient.
          Module1.bzyc((Handle_Standard_Transient*)tmpHandle0);
          tmpHandle1 = tmpHandle0;
        } else {
          tmpHandle1 = null;
        }
      } catch {
        // If the copy or Module1.bzyc throws, tmpHandle0 is passed with Module1.akeo to
        // ___CxxCallUnwindDelDtor, and the exception is then rethrown to the outer catch.
        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*)tmpHandle0);
        throw;
      }
      // Assigned only after the inner block finishes, so a failure above never stores tmpHandle0
      // in NativeHandle.
      NativeHandle = tmpHandle1;
      _isOwner = true;
    } catch (global::System.Exception) {
      // Every failure lands here, including one rethrown from the inner catch: base.Dispose(true)
      // runs on the partly built wrapper, then throw; passes the original exception and stack
      // trace to the caller.
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Runs the same copy sequence as the one-argument constructor; only the ownership flag differs.
  /// The U1 marshalling marks isOwner as a one-byte boolean across interop.
  /// </summary>
  public unsafe OCPlate_HArray1OfPinpointConstraint(void* handle, [global::System.Runtime.InteropServices.MarshalAs(unmanagedType: global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner) :
    base((OCDummy)null) {
    try {
      Handle_Plate_HArray1OfPinpointConstraint* tmpHandle0 = (Handle_Plate_HArray1OfPinpointConstraint*)Module1.bzye(8ul);
      Handle_Plate_HArray1OfPinpointConstraint* tmpHandle1;
      try {
        if (tmpHandle0 != null) {
          *(long*)tmpHandle0 = *(long*)handle;
          Module1.bzyc((Handle_Standard_Transient*)tmpHandle0);
          tmpHandle1 = tmpHandle0;
        } else {
          tmpHandle1 = null;
        }
      } catch {
        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*)tmpHandle0);
        throw;
      }
      NativeHandle = tmpHandle1;
      // The flag is stored as given. Passing false still produces a private copy of the handle
      // value; only _isOwner changes.
      _isOwner = isOwner;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }

  /// <summary>
  /// Builds an empty wrapper. The base receives the dummy, NativeHandle is null, and this
  /// constructor does not assign _isOwner. GetHandle then returns null.
  /// </summary>
  public unsafe OCPlate_HArray1OfPinpointConstraint(OCDummy dummy) : base(dummy) {
    try {
      NativeHandle = null;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Reinterprets NativeHandle as the typed handle pointer without reading or copying through it.
  /// The result is null after the OCDummy constructor or when Module1.bzye returned null.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe Handle_Plate_HArray1OfPinpointConstraint* GetHandle() {
    Handle_Plate_HArray1OfPinpointConstraint* __result0 = (Handle_Plate_HArray1OfPinpointConstraint*)NativeHandle;
    return __result0;
  }
}
  

public partial class OCPlate_LineConstraint : global::System.IDisposable {
  /// <summary>
  /// Raw native pointer, stored exactly as the constructor received it. It is public but hidden
  /// from editor completion.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe void* NativeHandle;
  
  /// <summary>
  /// True after the one-argument constructor and the caller's value after the two-argument one.
  /// After the OCDummy constructor it keeps its default of false, because that constructor never
  /// assigns it.
  /// </summary>
  protected bool _isOwner;
  
  /// <summary>
  /// Stores handle unchanged and claims ownership. Nothing is read through the pointer, so a null
  /// handle is accepted and GetHandle later returns null.
  /// </summary>
  public unsafe OCPlate_LineConstraint(void* handle) {
    NativeHandle = handle;
    _isOwner = true;
  }
  
  public unsafe OCPlate_LineConstraint(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner) {
    NativeHandle = handle;
    _isOwner = isOwner;
  }

  /// <summary>
  /// The dummy argument is ignored; the result is an empty wrapper whose NativeHandle is null.
  /// </summary>
  public unsafe OCPlate_LineConstraint(OCDummy dummy) {
    NativeHandle = null;
  }
  
  /// <summary>
  /// Returns the pointer the constructor received, cast to Plate_LineConstraint*; no copy is
  /// involved.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe Plate_LineConstraint* GetHandle() {
    Plate_LineConstraint* __result0 = (Plate_LineConstraint*)NativeHandle;
    return __result0;
  }
  
  /// <summary>
  /// DestroyInstance and FinalizeInstance both call __OCCleanUp__, the same routine that Dispose
  /// calls.
  /// </summary>
  private void DestroyInstance() {
    this.__OCCleanUp__();
  }
  
  private void FinalizeInstance() {
    this.__OCCleanUp__();
  }
  
  /// <summary>
  /// Both values of disposing run __OCCleanUp__, so the cleanup is the same whether the call comes
  /// from Dispose() or from another path. A subclass override should call this base version to keep
  /// that cleanup.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(unmanagedType: UnmanagedType.U1)]bool disposing) {
    if (disposing) {
      this.__OCCleanUp__();
    } else {
      this.__OCCleanUp__();
    }
  }
  
  /// <summary>
  /// Cleans up with disposing true, then GC.SuppressFinalize tells the runtime not to run a
  /// finalizer for this object, so collection does not repeat the work.
  /// </summary>
  public void Dispose() {
    this.Dispose(true);
    GC.SuppressFinalize(obj: this);
  }
}
  

public partial class OCPlate_PlaneConstraint : global::System.IDisposable {
  /// <summary>
  /// Holds the caller's pointer unchanged; GetHandle reinterprets it as Plate_PlaneConstraint*.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe void* NativeHandle;
  
  /// <summary>
  /// The ownership flag is false after the OCDummy constructor, since that constructor does not set
  /// it.
  /// </summary>
  protected bool _isOwner;
  
  /// <summary>
  /// Keeps handle itself and sets ownership to true. Null is allowed, because the pointer is never
  /// dereferenced here.
  /// </summary>
  public unsafe OCPlate_PlaneConstraint(void* handle) {
    NativeHandle = handle;
    _isOwner = true;
  }
  
  /// <summary>
  /// Same as the one-argument form, except that the ownership flag comes from the caller.
  /// </summary>
  public unsafe OCPlate_PlaneConstraint(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner) {
    NativeHandle = handle;
    _isOwner = isOwner;
  }

  /// <summary>
  /// Leaves NativeHandle null and ignores dummy.
  /// </summary>
  public unsafe OCPlate_PlaneConstraint(OCDummy dummy) {
    NativeHandle = null;
  }
  
  /// <summary>
  /// Returns the stored pointer cast to Plate_PlaneConstraint*; it is null for a dummy-built
  /// wrapper.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe Plate_PlaneConstraint* GetHandle() {
    Plate_PlaneConstraint* __result0 = (Plate_PlaneConstraint*)NativeHandle;
    return __result0;
  }
  
  /// <summary>
  /// Both private helpers run __OCCleanUp__, the same routine the Dispose paths use.
  /// </summary>
  private void DestroyInstance() {
    this.__OCCleanUp__();
  }
  
  private void FinalizeInstance() {
    this.__OCCleanUp__();
  }
  
  /// <summary>
  /// Either branch runs __OCCleanUp__, so disposing does not change what happens.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(unmanagedType: UnmanagedType.U1)]bool disposing) {
    if (disposing) {
      this.__OCCleanUp__();
    } else {
      this.__OCCleanUp__();
    }
  }
  
  /// <summary>
  /// Runs Dispose(true), then suppresses finalization so the garbage collector does not call a
  /// finalizer for this object.
  /// </summary>
  public void Dispose() {
    this.Dispose(true);
    GC.SuppressFinalize(obj: this);
  }
}
  

public partial class OCPlate_SampledCurveConstraint : global::System.IDisposable {
  /// <summary>
  /// Keeps the caller's pointer; GetHandle casts it to Plate_SampledCurveConstraint*.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe void* NativeHandle;
  
  /// <summary>
  /// The ownership flag is not assigned by the OCDummy constructor, so it stays false there.
  /// </summary>
  protected bool _isOwner;
  
  /// <summary>
  /// Stores handle unchanged with ownership true, and reads nothing through it.
  /// </summary>
  public unsafe OCPlate_SampledCurveConstraint(void* handle) {
    NativeHandle = handle;
    _isOwner = true;
  }
  
  /// <summary>
  /// Takes the ownership flag from the caller and leaves the pointer untouched.
  /// </summary>
  public unsafe OCPlate_SampledCurveConstraint(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner) {
    NativeHandle = handle;
    _isOwner = isOwner;
  }

  /// <summary>
  /// Produces a wrapper with a null NativeHandle; dummy is not read.
  /// </summary>
  public unsafe OCPlate_SampledCurveConstraint(OCDummy dummy) {
    NativeHandle = null;
  }
  
  /// <summary>
  /// Returns the stored pointer as Plate_SampledCurveConstraint*, or null after the OCDummy
  /// constructor.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe Plate_SampledCurveConstraint* GetHandle() {
    Plate_SampledCurveConstraint* __result0 = (Plate_SampledCurveConstraint*)NativeHandle;
    return __result0;
  }
  
  /// <summary>
  /// Runs the same __OCCleanUp__ routine that Dispose uses, as does FinalizeInstance.
  /// </summary>
  private void DestroyInstance() {
    this.__OCCleanUp__();
  }
  
  private void FinalizeInstance() {
    this.__OCCleanUp__();
  }
  
  /// <summary>
  /// Cleanup does not depend on disposing; both branches run __OCCleanUp__.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(unmanagedType: UnmanagedType.U1)]bool disposing) {
    if (disposing) {
      this.__OCCleanUp__();
    } else {
      this.__OCCleanUp__();
    }
  }
  
  /// <summary>
  /// Disposes with disposing true, then calls GC.SuppressFinalize so no finalizer runs for this
  /// object afterward.
  /// </summary>
  public void Dispose() {
    this.Dispose(true);
    GC.SuppressFinalize(obj: this);
  }
}
  

/// <summary>
/// Stores the caller's pointer itself, unlike the copying wrappers in this namespace, so GetHandle
/// returns exactly the pointer passed in.
/// </summary>
public class OCPlate_SequenceOfPinpointConstraint : OCTCollection_BaseSequence {
  /// <summary>
  /// The base is built through its OCDummy path first; then the handle is stored and ownership is
  /// set to true.
  /// </summary>
  public unsafe OCPlate_SequenceOfPinpointConstraint(void* handle) :
    base((OCDummy)null) {
    // The assignments cannot fail on their own, but any exception still leads to
    // base.Dispose(true) and a rethrow.
    try {
      NativeHandle = handle;
      _isOwner = true;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Same as the one-argument form, except that the ownership flag comes from the caller.
  /// </summary>
  public unsafe OCPlate_SequenceOfPinpointConstraint(void* handle, [global::System.Runtime.InteropServices.MarshalAs(unmanagedType: global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner) :
    base((OCDummy)null) {
    try {
      NativeHandle = handle;
      _isOwner = isOwner;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }

  /// <summary>
  /// Passes dummy to the base and sets NativeHandle to null; _isOwner is whatever the base leaves.
  /// </summary>
  public unsafe OCPlate_SequenceOfPinpointConstraint(OCDummy dummy) : base(dummy) {
    try {
      NativeHandle = null;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Casts NativeHandle to Plate_SequenceOfPinpointConstraint* without dereferencing it.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe Plate_SequenceOfPinpointConstraint* GetHandle() {
    Plate_SequenceOfPinpointConstraint* __result0 = (Plate_SequenceOfPinpointConstraint*)NativeHandle;
    return __result0;
  }
}
  

/// <summary>
/// Follows the copy scheme of OCPlate_HArray1OfPinpointConstraint on an OCTCollection_SeqNode base:
/// NativeHandle points at a new 8-byte block holding the value read from handle.
/// </summary>
public class OCPlate_SequenceNodeOfSequenceOfLinearScalarConstraint : OCTCollection_SeqNode {
  public unsafe OCPlate_SequenceNodeOfSequenceOfLinearScalarConstraint(void* handle) :
    base((OCDummy)null) {
    try {
      // Requests an 8-byte block; a null result skips the read of handle and leaves NativeHandle
      // null.
      Handle_Plate_SequenceNodeOfSequenceOfLinearScalarConstraint* tmpHandle0 = (Handle_Plate_SequenceNodeOfSequenceOfLinearScalarConstraint*)Module1.bzye(8ul);
      Handle_Plate_SequenceNodeOfSequenceOfLinearScalarConstraint* tmpHandle1;
      try {
        if (tmpHandle0 != null) {
          *(long*)tmpHandle0 = *(long*)handle;
          // Module1.bzyc receives the filled block, viewed as a Handle_Standard_Transient.
          Module1.bzyc((Handle_Standard_Transient*)tmpHandle0);
          tmpHandle1 = tmpHandle0;
        } else {
          tmpHandle1 = null;
        }
      } catch {
        // On failure, the block goes to ___CxxCallUnwindDelDtor with Module1.akeo, and the
        // exception then reaches the outer handler.
        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*)tmpHandle0);
        throw;
      }
      NativeHandle = tmpHandle1;
      _isOwner = true;
    } catch (global::System.Exception) {
      // Runs base.Dispose(true) on the partial wrapper, then rethrows the original exception.
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Identical to the one-argument constructor except for the stored ownership flag.
  /// </summary>
  public unsafe OCPlate_SequenceNodeOfSequenceOfLinearScalarConstraint(void* handle, [global::System.Runtime.InteropServices.MarshalAs(unmanagedType: global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner) :
    base((OCDummy)null) {
    try {
      Handle_Plate_SequenceNodeOfSequenceOfLinearScalarConstraint* tmpHandle0 = (Handle_Plate_SequenceNodeOfSequenceOfLinearScalarConstraint*)Module1.bzye(8ul);
      Handle_Plate_SequenceNodeOfSequenceOfLinearScalarConstraint* tmpHandle1;
      try {
        if (tmpHandle0 != null) {
          *(long*)tmpHandle0 = *(long*)handle;
          Module1.bzyc((Handle_Standard_Transient*)tmpHandle0);
          tmpHandle1 = tmpHandle0;
        } else {
          tmpHandle1 = null;
        }
      } catch {
        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*)tmpHandle0);
        throw;
      }
      NativeHandle = tmpHandle1;
      _isOwner = isOwner;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }

  /// <summary>
  /// An empty wrapper: NativeHandle is null and GetHandle returns null.
  /// </summary>
  public unsafe OCPlate_SequenceNodeOfSequenceOfLinearScalarConstraint(OCDummy dummy) : base(dummy) {
    try {
      NativeHandle = null;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Returns the address of the copied block, not the pointer passed to the constructor.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe Handle_Plate_SequenceNodeOfSequenceOfLinearScalarConstraint* GetHandle() {
    Handle_Plate_SequenceNodeOfSequenceOfLinearScalarConstraint* __result0 = (Handle_Plate_SequenceNodeOfSequenceOfLinearScalarConstraint*)NativeHandle;
    return __result0;
  }
}
  

/// <summary>
/// The same copying wrapper as the other sequence nodes, typed for
/// Handle_Plate_SequenceNodeOfSequenceOfLinearXYZConstraint.
/// </summary>
public class OCPlate_SequenceNodeOfSequenceOfLinearXYZConstraint : OCTCollection_SeqNode {
  public unsafe OCPlate_SequenceNodeOfSequenceOfLinearXYZConstraint(void* handle) :
    base((OCDummy)null) {
    try {
      // The 8-byte request matches the one long copied from handle below.
      Handle_Plate_SequenceNodeOfSequenceOfLinearXYZConstraint* tmpHandle0 = (Handle_Plate_SequenceNodeOfSequenceOfLinearXYZConstraint*)Module1.bzye(8ul);
      Handle_Plate_SequenceNodeOfSequenceOfLinearXYZConstraint* tmpHandle1;
      try {
        if (tmpHandle0 != null) {
          *(long*)tmpHandle0 = *(long*)handle;
          // The block must already hold the copied value when Module1.bzyc is called.
          Module1.bzyc((Handle_Standard_Transient*)tmpHandle0);
          tmpHandle1 = tmpHandle0;
        } else {
          tmpHandle1 = null;
        }
      } catch {
        // If anything above throws, tmpHandle0 is passed to ___CxxCallUnwindDelDtor with
        // Module1.akeo, then the exception is rethrown.
        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*)tmpHandle0);
        throw;
      }
      NativeHandle = tmpHandle1;
      _isOwner = true;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Stores isOwner as given after the same copy sequence.
  /// </summary>
  public unsafe OCPlate_SequenceNodeOfSequenceOfLinearXYZConstraint(void* handle, [global::System.Runtime.InteropServices.MarshalAs(unmanagedType: global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner) :
    base((OCDummy)null) {
    try {
      Handle_Plate_SequenceNodeOfSequenceOfLinearXYZConstraint* tmpHandle0 = (Handle_Plate_SequenceNodeOfSequenceOfLinearXYZConstraint*)Module1.bzye(8ul);
      Handle_Plate_SequenceNodeOfSequenceOfLinearXYZConstraint* tmpHandle1;
      try {
        if (tmpHandle0 != null) {
          *(long*)tmpHandle0 = *(long*)handle;
          Module1.bzyc((Handle_Standard_Transient*)tmpHandle0);
          tmpHandle1 = tmpHandle0;
        } else {
          tmpHandle1 = null;
        }
      } catch {
        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*)tmpHandle0);
        throw;
      }
      NativeHandle = tmpHandle1;
      _isOwner = isOwner;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }

  /// <summary>
  /// Leaves NativeHandle null; the base receives the dummy.
  /// </summary>
  public unsafe OCPlate_SequenceNodeOfSequenceOfLinearXYZConstraint(OCDummy dummy) : base(dummy) {
    try {
      NativeHandle = null;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Returns NativeHandle typed as the node handle pointer; it is null after the OCDummy
  /// constructor.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe Handle_Plate_SequenceNodeOfSequenceOfLinearXYZConstraint* GetHandle() {
    Handle_Plate_SequenceNodeOfSequenceOfLinearXYZConstraint* __result0 = (Handle_Plate_SequenceNodeOfSequenceOfLinearXYZConstraint*)NativeHandle;
    return __result0;
  }
}
  

/// <summary>
/// A copying wrapper for pinpoint-constraint sequence nodes; it holds its own block rather than the
/// caller's pointer.
/// </summary>
public class OCPlate_SequenceNodeOfSequenceOfPinpointConstraint : OCTCollection_SeqNode {
  public unsafe OCPlate_SequenceNodeOfSequenceOfPinpointConstraint(void* handle) :
    base((OCDummy)null) {
    try {
      // handle is read only if this block is non-null.
      Handle_Plate_SequenceNodeOfSequenceOfPinpointConstraint* tmpHandle0 = (Handle_Plate_SequenceNodeOfSequenceOfPinpointConstraint*)Module1.bzye(8ul);
      Handle_Plate_SequenceNodeOfSequenceOfPinpointConstraint* tmpHandle1;
      try {
        if (tmpHandle0 != null) {
          *(long*)tmpHandle0 = *(long*)handle;
          Module1.bzyc((Handle_Standard_Transient*)tmpHandle0);
          tmpHandle1 = tmpHandle0;
        } else {
          tmpHandle1 = null;
        }
      } catch {
        // Passes the block to ___CxxCallUnwindDelDtor with Module1.akeo before rethrowing to the
        // outer catch.
        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*)tmpHandle0);
        throw;
      }
      NativeHandle = tmpHandle1;
      _isOwner = true;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Identical copy steps; the only difference is that _isOwner takes the caller's value.
  /// </summary>
  public unsafe OCPlate_SequenceNodeOfSequenceOfPinpointConstraint(void* handle, [global::System.Runtime.InteropServices.MarshalAs(unmanagedType: global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner) :
    base((OCDummy)null) {
    try {
      Handle_Plate_SequenceNodeOfSequenceOfPinpointConstraint* tmpHandle0 = (Handle_Plate_SequenceNodeOfSequenceOfPinpointConstraint*)Module1.bzye(8ul);
      Handle_Plate_SequenceNodeOfSequenceOfPinpointConstraint* tmpHandle1;
      try {
        if (tmpHandle0 != null) {
          *(long*)tmpHandle0 = *(long*)handle;
          Module1.bzyc((Handle_Standard_Transient*)tmpHandle0);
          tmpHandle1 = tmpHandle0;
        } else {
          tmpHandle1 = null;
        }
      } catch {
        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*)tmpHandle0);
        throw;
      }
      NativeHandle = tmpHandle1;
      _isOwner = isOwner;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }

  /// <summary>
  /// Produces an empty node wrapper with a null NativeHandle.
  /// </summary>
  public unsafe OCPlate_SequenceNodeOfSequenceOfPinpointConstraint(OCDummy dummy) : base(dummy) {
    try {
      NativeHandle = null;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Returns the copied block's address as the typed node handle.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe Handle_Plate_SequenceNodeOfSequenceOfPinpointConstraint* GetHandle() {
    Handle_Plate_SequenceNodeOfSequenceOfPinpointConstraint* __result0 = (Handle_Plate_SequenceNodeOfSequenceOfPinpointConstraint*)NativeHandle;
    return __result0;
  }
}
  

/// <summary>
/// Keeps the caller's pointer unchanged in NativeHandle; nothing is read or copied through it.
/// </summary>
public class OCPlate_SequenceOfLinearScalarConstraint : OCTCollection_BaseSequence {
  public unsafe OCPlate_SequenceOfLinearScalarConstraint(void* handle) :
    base((OCDummy)null) {
    try {
      NativeHandle = handle;
      _isOwner = true;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Takes ownership from the caller and stores handle unchanged.
  /// </summary>
  public unsafe OCPlate_SequenceOfLinearScalarConstraint(void* handle, [global::System.Runtime.InteropServices.MarshalAs(unmanagedType: global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner) :
    base((OCDummy)null) {
    try {
      NativeHandle = handle;
      _isOwner = isOwner;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }

  /// <summary>
  /// A null NativeHandle marks a wrapper built from the dummy.
  /// </summary>
  public unsafe OCPlate_SequenceOfLinearScalarConstraint(OCDummy dummy) : base(dummy) {
    try {
      NativeHandle = null;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Returns the stored pointer as Plate_SequenceOfLinearScalarConstraint*.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe Plate_SequenceOfLinearScalarConstraint* GetHandle() {
    Plate_SequenceOfLinearScalarConstraint* __result0 = (Plate_SequenceOfLinearScalarConstraint*)NativeHandle;
    return __result0;
  }
}
  

/// <summary>
/// Stores the pointer directly, as the other sequence wrappers do.
/// </summary>
public class OCPlate_SequenceOfLinearXYZConstraint : OCTCollection_BaseSequence {
  public unsafe OCPlate_SequenceOfLinearXYZConstraint(void* handle) :
    base((OCDummy)null) {
    try {
      NativeHandle = handle;
      _isOwner = true;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Same as the one-argument form, but with the ownership flag supplied by the caller.
  /// </summary>
  public unsafe OCPlate_SequenceOfLinearXYZConstraint(void* handle, [global::System.Runtime.InteropServices.MarshalAs(unmanagedType: global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner) :
    base((OCDummy)null) {
    try {
      NativeHandle = handle;
      _isOwner = isOwner;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }

  /// <summary>
  /// Sets NativeHandle to null after the base's dummy construction.
  /// </summary>
  public unsafe OCPlate_SequenceOfLinearXYZConstraint(OCDummy dummy) : base(dummy) {
    try {
      NativeHandle = null;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Casts NativeHandle without dereferencing it; the result is null for a dummy-built wrapper.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe Plate_SequenceOfLinearXYZConstraint* GetHandle() {
    Plate_SequenceOfLinearXYZConstraint* __result0 = (Plate_SequenceOfLinearXYZConstraint*)NativeHandle;
    return __result0;
  }
}
  

/// <summary>
/// Copies the handle value into a new 8-byte block, as the OCMMgt_TShared wrappers above do.
/// </summary>
public class OCShapeAlgo_AlgoContainer : OCMMgt_TShared {
  public unsafe OCShapeAlgo_AlgoContainer(void* handle) :
    base((OCDummy)null) {
    try {
      // Reads handle only when this block is non-null; handle must then be a valid pointer.
      Handle_ShapeAlgo_AlgoContainer* tmpHandle0 = (Handle_ShapeAlgo_AlgoContainer*)Module1.bzye(8ul);
      Handle_ShapeAlgo_AlgoContainer* tmpHandle1;
      try {
        if (tmpHandle0 != null) {
          *(long*)tmpHandle0 = *(long*)handle;
          Module1.bzyc((Handle_Standard_Transient*)tmpHandle0);
          tmpHandle1 = tmpHandle0;
        } else {
          tmpHandle1 = null;
        }
      } catch {
        // On failure, the block goes to ___CxxCallUnwindDelDtor with Module1.akeo, then the
        // exception is rethrown.
        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*)tmpHandle0);
        throw;
      }
      NativeHandle = tmpHandle1;
      _isOwner = true;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Repeats the copy sequence and stores the caller's ownership flag.
  /// </summary>
  public unsafe OCShapeAlgo_AlgoContainer(void* handle, [global::System.Runtime.InteropServices.MarshalAs(unmanagedType: global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner) :
    base((OCDummy)null) {
    try {
      Handle_ShapeAlgo_AlgoContainer* tmpHandle0 = (Handle_ShapeAlgo_AlgoContainer*)Module1.bzye(8ul);
      Handle_ShapeAlgo_AlgoContainer* tmpHandle1;
      try {
        if (tmpHandle0 != null) {
          *(long*)tmpHandle0 = *(long*)handle;
          Module1.bzyc((Handle_Standard_Transient*)tmpHandle0);
          tmpHandle1 = tmpHandle0;
        } else {
          tmpHandle1 = null;
        }
      } catch {
        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*)tmpHandle0);
        throw;
      }
      NativeHandle = tmpHandle1;
      _isOwner = isOwner;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }

  /// <summary>
  /// An empty wrapper with a null NativeHandle.
  /// </summary>
  public unsafe OCShapeAlgo_AlgoContainer(OCDummy dummy) : base(dummy) {
    try {
      NativeHandle = null;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Returns the address of the copied block typed as Handle_ShapeAlgo_AlgoContainer*.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe Handle_ShapeAlgo_AlgoContainer* GetHandle() {
    Handle_ShapeAlgo_AlgoContainer* __result0 = (Handle_ShapeAlgo_AlgoContainer*)NativeHandle;
    return __result0;
  }
}
  

public partial class OCShapeAlgo : global::System.IDisposable {
  /// <summary>
  /// Holds the caller's pointer unchanged; GetHandle reinterprets it as ShapeAlgo*.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe void* NativeHandle;
  
  /// <summary>
  /// False after the OCDummy constructor, because only the other two constructors assign it.
  /// </summary>
  protected bool _isOwner;
  
  /// <summary>
  /// Stores handle without reading through it and claims ownership.
  /// </summary>
  public unsafe OCShapeAlgo(void* handle) {
    NativeHandle = handle;
    _isOwner = true;
  }
  
  public unsafe OCShapeAlgo(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner) {
    NativeHandle = handle;
    _isOwner = isOwner;
  }

  /// <summary>
  /// Ignores dummy and leaves the pointer null.
  /// </summary>
  public unsafe OCShapeAlgo(OCDummy dummy) {
    NativeHandle = null;
  }
  
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe ShapeAlgo* GetHandle() {
    ShapeAlgo* __result0 = (ShapeAlgo*)NativeHandle;
    return __result0;
  }
  
  private void DestroyInstance() {
    this.__OCCleanUp__();
  }
  
  private void FinalizeInstance() {
    this.__OCCleanUp__();
  }
  
  /// <summary>
  /// __OCCleanUp__ runs for both values of disposing.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose([MarshalAs(unmanagedType: UnmanagedType.U1)]bool disposing) {
    if (disposing) {
      this.__OCCleanUp__();
    } else {
      this.__OCCleanUp__();
    }
  }
  
  /// <summary>
  /// Disposes with disposing true, then suppresses finalization for this object.
  /// </summary>
  public void Dispose() {
    this.Dispose(true);
    GC.SuppressFinalize(obj: this);
  }
}
  

/// <summary>
/// Keeps a private 8-byte copy of the handle value, passed to Module1.bzyc after it is written.
/// </summary>
public class OCShapeAlgo_ToolContainer : OCMMgt_TShared {
  public unsafe OCShapeAlgo_ToolContainer(void* handle) :
    base((OCDummy)null) {
    try {
      // A null block from Module1.bzye leaves NativeHandle null and skips reading handle.
      Handle_ShapeAlgo_ToolContainer* tmpHandle0 = (Handle_ShapeAlgo_ToolContainer*)Module1.bzye(8ul);
      Handle_ShapeAlgo_ToolContainer* tmpHandle1;
      try {
        if (tmpHandle0 != null) {
          *(long*)tmpHandle0 = *(long*)handle;
          Module1.bzyc((Handle_Standard_Transient*)tmpHandle0);
          tmpHandle1 = tmpHandle0;
        } else {
          tmpHandle1 = null;
        }
      } catch {
        // On failure, the block goes to ___CxxCallUnwindDelDtor with Module1.akeo before the
        // rethrow.
        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*)tmpHandle0);
        throw;
      }
      NativeHandle = tmpHandle1;
      _isOwner = true;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Same steps, with ownership taken from isOwner.
  /// </summary>
  public unsafe OCShapeAlgo_ToolContainer(void* handle, [global::System.Runtime.InteropServices.MarshalAs(unmanagedType: global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner) :
    base((OCDummy)null) {
    try {
      Handle_ShapeAlgo_ToolContainer* tmpHandle0 = (Handle_ShapeAlgo_ToolContainer*)Module1.bzye(8ul);
      Handle_ShapeAlgo_ToolContainer* tmpHandle1;
      try {
        if (tmpHandle0 != null) {
          *(long*)tmpHandle0 = *(long*)handle;
          Module1.bzyc((Handle_Standard_Transient*)tmpHandle0);
          tmpHandle1 = tmpHandle0;
        } else {
          tmpHandle1 = null;
        }
      } catch {
        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*)tmpHandle0);
        throw;
      }
      NativeHandle = tmpHandle1;
      _isOwner = isOwner;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }

  public unsafe OCShapeAlgo_ToolContainer(OCDummy dummy) : base(dummy) {
    try {
      NativeHandle = null;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Returns the copied block as Handle_ShapeAlgo_ToolContainer*.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe Handle_ShapeAlgo_ToolContainer* GetHandle() {
    Handle_ShapeAlgo_ToolContainer* __result0 = (Handle_ShapeAlgo_ToolContainer*)NativeHandle;
    return __result0;
  }
}
  

/// <summary>
/// Holds a copied 8-byte handle value rather than the caller's pointer.
/// </summary>
public class OCShapeAnalysis_Wire : OCMMgt_TShared {
  public unsafe OCShapeAnalysis_Wire(void* handle) :
    base((OCDummy)null) {
    try {
      // handle is dereferenced only when this block is non-null.
      Handle_ShapeAnalysis_Wire* tmpHandle0 = (Handle_ShapeAnalysis_Wire*)Module1.bzye(8ul);
      Handle_ShapeAnalysis_Wire* tmpHandle1;
      try {
        if (tmpHandle0 != null) {
          *(long*)tmpHandle0 = *(long*)handle;
          // Module1.bzyc is called on the filled block before the block is stored.
          Module1.bzyc((Handle_Standard_Transient*)tmpHandle0);
          tmpHandle1 = tmpHandle0;
        } else {
          tmpHandle1 = null;
        }
      } catch {
        // Passes the block to ___CxxCallUnwindDelDtor with Module1.akeo, then rethrows, so the
        // outer catch runs base.Dispose(true).
        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*)tmpHandle0);
        throw;
      }
      NativeHandle = tmpHandle1;
      _isOwner = true;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Identical to the one-argument constructor apart from the stored ownership flag.
  /// </summary>
  public unsafe OCShapeAnalysis_Wire(void* handle, [global::System.Runtime.InteropServices.MarshalAs(unmanagedType: global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner) :
    base((OCDummy)null) {
    try {
      Handle_ShapeAnalysis_Wire* tmpHandle0 = (Handle_ShapeAnalysis_Wire*)Module1.bzye(8ul);
      Handle_ShapeAnalysis_Wire* tmpHandle1;
      try {
        if (tmpHandle0 != null) {
          *(long*)tmpHandle0 = *(long*)handle;
          Module1.bzyc((Handle_Standard_Transient*)tmpHandle0);
          tmpHandle1 = tmpHandle0;
        } else {
          tmpHandle1 = null;
        }
      } catch {
        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.akeo), (void*)tmpHandle0);
        throw;
      }
      NativeHandle = tmpHandle1;
      _isOwner = isOwner;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }

  /// <summary>
  /// Produces an empty wrapper; GetHandle on it returns null.
  /// </summary>
  public unsafe OCShapeAnalysis_Wire(OCDummy dummy) : base(dummy) {
    try {
      NativeHandle = null;
    } catch (global::System.Exception) {
      base.Dispose(true);
      throw;
    }
  }
  
  /// <summary>
  /// Returns NativeHandle as Handle_ShapeAnalysis_Wire*, the address of the copied block.
  /// </summary>
  [EditorBrowsable(state: EditorBrowsableState.Never)]
  public unsafe Handle_ShapeAnalysis_Wire* GetHandle() {
    Handle_ShapeAnalysis_Wire* __result0 = (Handle_ShapeAnalysis_Wire*)NativeHandle;
    return __result0;
  }
}
}
