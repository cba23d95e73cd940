/*
 * Wraps a native pointer to a sequence of 2D point arrays in an OCTCollection_BaseSequence
 * subclass. Each constructor chains to the base OCDummy constructor and then assigns NativeHandle
 * and _isOwner. A finally block disposes the base if those assignments do not finish. GetHandle
 * casts the pointer back.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex {
  public class OCTColgp_SequenceOfArray1OfPnt2d : OCTCollection_BaseSequence {
    public unsafe OCTColgp_SequenceOfArray1OfPnt2d(void* handle)
      : base((OCDummy)null) {
      bool flag = false;
      try {
        // The pointer is kept as given, and ownership is assumed.
        this.NativeHandle = handle;
        this._isOwner = true;
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    public unsafe OCTColgp_SequenceOfArray1OfPnt2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null) {
      bool flag = false;
      try {
        this.NativeHandle = handle;
        this._isOwner = isOwner;
        flag = true;
      }
      finally {
        // This runs only when flag was not set, so the partly built object is disposed through the
        // base.
        if (!flag) base.Dispose(true);
      }
    }

    public unsafe OCTColgp_SequenceOfArray1OfPnt2d(OCDummy dummy)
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
    public unsafe TColgp_SequenceOfArray1OfPnt2d* GetHandle() {
      // This is an unchecked reinterpretation of the inherited pointer.
      TColgp_SequenceOfArray1OfPnt2d* nativeHandle = (TColgp_SequenceOfArray1OfPnt2d*)this.NativeHandle;
      return nativeHandle;
    }
  }
}
