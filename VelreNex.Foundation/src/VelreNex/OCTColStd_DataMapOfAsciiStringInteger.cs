/*
 * Holds a native string-keyed integer map pointer in an OCTCollection_BasicMap subclass. Each
 * constructor calls the base OCDummy constructor, sets NativeHandle and _isOwner, and disposes the
 * base if that setup throws. GetHandle retypes the pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex {
  public class OCTColStd_DataMapOfAsciiStringInteger : OCTCollection_BasicMap {
    public unsafe OCTColStd_DataMapOfAsciiStringInteger(void* handle)
      : base((OCDummy)null) {
      bool flag = false;
      try {
        // The pointer is stored as given, with no copy.
        this.NativeHandle = handle;
        this._isOwner = true;
        flag = true;
      }
      finally {
        // base.Dispose(true) runs only if flag was never set, meaning construction failed partway.
        if (!flag) base.Dispose(true);
      }
    }

    public unsafe OCTColStd_DataMapOfAsciiStringInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null) {
      bool flag = false;
      try {
        this.NativeHandle = handle;
        this._isOwner = isOwner;
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    /// <summary>
    /// Passes the same dummy on to the base, then clears NativeHandle.
    /// </summary>
    public unsafe OCTColStd_DataMapOfAsciiStringInteger(OCDummy dummy)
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
    public unsafe TColStd_DataMapOfAsciiStringInteger* GetHandle() {
      TColStd_DataMapOfAsciiStringInteger* nativeHandle = (TColStd_DataMapOfAsciiStringInteger*)this.NativeHandle;
      return nativeHandle;
    }
  }
}
