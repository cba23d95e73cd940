/*
 * Holds a native sequence-of-axes pointer in an OCTCollection_BaseSequence subclass. Constructors
 * set the pointer and ownership flag after calling the base OCDummy constructor, disposing the
 * base if setup throws, and GetHandle returns the pointer typed.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex {
  public class OCTColgp_SequenceOfAx1 : OCTCollection_BaseSequence {
    public unsafe OCTColgp_SequenceOfAx1(void* handle)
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

    public unsafe OCTColgp_SequenceOfAx1(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null) {
      bool flag = false;
      try {
        this.NativeHandle = handle;
        // Ownership follows the caller's isOwner, unlike the one-argument overload, which forces
        // true.
        this._isOwner = isOwner;
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    public unsafe OCTColgp_SequenceOfAx1(OCDummy dummy)
      : base(dummy) {
      bool flag = false;
      try {
        // A dummy-built wrapper has no native object, and its GetHandle returns null.
        this.NativeHandle = (void*)0L;
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TColgp_SequenceOfAx1* GetHandle() {
      TColgp_SequenceOfAx1* nativeHandle = (TColgp_SequenceOfAx1*)this.NativeHandle;
      return nativeHandle;
    }
  }
}
