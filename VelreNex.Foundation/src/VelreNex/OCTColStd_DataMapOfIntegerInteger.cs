/*
 * Wraps a native integer-to-integer map pointer in an OCTCollection_BasicMap subclass. The
 * constructors assign the pointer and ownership after chaining to the base OCDummy constructor,
 * with a finally block that disposes the base on failure. GetHandle casts the pointer back.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex {
  public class OCTColStd_DataMapOfIntegerInteger : OCTCollection_BasicMap {
    public unsafe OCTColStd_DataMapOfIntegerInteger(void* handle)
      : base((OCDummy)null) {
      bool flag = false;
      try {
        this.NativeHandle = handle;
        // Marks this wrapper as owner; the two-argument overload lets the caller decide.
        this._isOwner = true;
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    public unsafe OCTColStd_DataMapOfIntegerInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null) {
      bool flag = false;
      try {
        this.NativeHandle = handle;
        this._isOwner = isOwner;
        // flag is set last, so any earlier throw leaves it false and triggers base disposal.
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    public unsafe OCTColStd_DataMapOfIntegerInteger(OCDummy dummy)
      : base(dummy) {
      bool flag = false;
      try {
        this.NativeHandle = (void*)0L;
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColStd_DataMapOfIntegerInteger* GetHandle() {
      // Returns the inherited pointer retyped as TColStd_DataMapOfIntegerInteger* with no checks.
      TColStd_DataMapOfIntegerInteger* nativeHandle = (TColStd_DataMapOfIntegerInteger*)this.NativeHandle;
      return nativeHandle;
    }
  }
}
