/*
 * Subclasses OCTCollection_BasicMapIterator to hold a native iterator pointer. Each constructor
 * first chains to the base OCDummy constructor, then assigns NativeHandle and _isOwner itself.
 * GetHandle returns the pointer typed as TColStd_DataMapIteratorOfDataMapOfAsciiStringInteger*.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex {
  public class OCTColStd_DataMapIteratorOfDataMapOfAsciiStringInteger : OCTCollection_BasicMapIterator {
    public unsafe OCTColStd_DataMapIteratorOfDataMapOfAsciiStringInteger(void* handle)
      : base((OCDummy)null) {
      // This flag turns true only after both fields are assigned. If an assignment throws, the
      // finally block calls base.Dispose(true) before the exception leaves the constructor.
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

    /// <summary>
    /// This overload is identical to the previous constructor except that ownership comes from
    /// isOwner.
    /// </summary>
    public unsafe OCTColStd_DataMapIteratorOfDataMapOfAsciiStringInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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

    public unsafe OCTColStd_DataMapIteratorOfDataMapOfAsciiStringInteger(OCDummy dummy)
      : base(dummy) {
      bool flag = false;
      try {
        // Sets a null pointer and leaves _isOwner as the base left it.
        this.NativeHandle = (void*)0L;
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColStd_DataMapIteratorOfDataMapOfAsciiStringInteger* GetHandle() {
      TColStd_DataMapIteratorOfDataMapOfAsciiStringInteger* nativeHandle = (TColStd_DataMapIteratorOfDataMapOfAsciiStringInteger*)this.NativeHandle;
      return nativeHandle;
    }
  }
}
