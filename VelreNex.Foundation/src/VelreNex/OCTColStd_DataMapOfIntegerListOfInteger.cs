/*
 * Keeps a native pointer to an integer-keyed map of integer lists in an OCTCollection_BasicMap
 * subclass. Constructors chain to the base OCDummy constructor, set NativeHandle and _isOwner
 * inside a try, and call base.Dispose(true) if that try did not complete.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex {
  public class OCTColStd_DataMapOfIntegerListOfInteger : OCTCollection_BasicMap {
    public unsafe OCTColStd_DataMapOfIntegerListOfInteger(void* handle)
      : base((OCDummy)null) {
      bool flag = false;
      try {
        this.NativeHandle = handle;
        this._isOwner = true;
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    public unsafe OCTColStd_DataMapOfIntegerListOfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null) {
      bool flag = false;
      // The assignments happen after the base constructor has run, so they override whatever the
      // base set.
      try {
        this.NativeHandle = handle;
        this._isOwner = isOwner;
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    public unsafe OCTColStd_DataMapOfIntegerListOfInteger(OCDummy dummy)
      : base(dummy) {
      bool flag = false;
      try {
        // Leaves the wrapper without a native object, so GetHandle returns null.
        this.NativeHandle = (void*)0L;
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColStd_DataMapOfIntegerListOfInteger* GetHandle() {
      // The stored pointer is cast, never dereferenced.
      TColStd_DataMapOfIntegerListOfInteger* nativeHandle = (TColStd_DataMapOfIntegerListOfInteger*)this.NativeHandle;
      return nativeHandle;
    }
  }
}
