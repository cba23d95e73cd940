/*
 * Wraps a native integer-to-integer map iterator as an OCTCollection_BasicMapIterator subclass.
 * Constructors store the pointer and ownership inside a try block whose finally disposes the base
 * if assignment did not finish, and GetHandle casts the pointer back.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex {
  public class OCTColStd_DataMapIteratorOfDataMapOfIntegerInteger : OCTCollection_BasicMapIterator {
    public unsafe OCTColStd_DataMapIteratorOfDataMapOfIntegerInteger(void* handle)
      : base((OCDummy)null) {
      bool flag = false;
      try {
        this.NativeHandle = handle;
        this._isOwner = true;
        flag = true;
      }
      finally {
        // Runs only when the try block failed before setting flag, so a half-built object is
        // disposed through the base.
        if (!flag) base.Dispose(true);
      }
    }

    public unsafe OCTColStd_DataMapIteratorOfDataMapOfIntegerInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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

    public unsafe OCTColStd_DataMapIteratorOfDataMapOfIntegerInteger(OCDummy dummy)
      : base(dummy) {
      bool flag = false;
      try {
        // A dummy-built iterator has no native object; its GetHandle returns null.
        this.NativeHandle = (void*)0L;
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColStd_DataMapIteratorOfDataMapOfIntegerInteger* GetHandle() {
      // This is an unchecked cast of the inherited NativeHandle.
      TColStd_DataMapIteratorOfDataMapOfIntegerInteger* nativeHandle = (TColStd_DataMapIteratorOfDataMapOfIntegerInteger*)this.NativeHandle;
      return nativeHandle;
    }
  }
}
