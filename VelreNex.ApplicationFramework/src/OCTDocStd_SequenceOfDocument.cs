/*
 * Wraps a native document sequence as an OCTCollection_BaseSequence, storing the caller's pointer
 * directly without copying it or calling BeginScope.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex {
  public class OCTDocStd_SequenceOfDocument : OCTCollection_BaseSequence {
    public unsafe OCTDocStd_SequenceOfDocument(void* handle) : base((OCDummy)null) {
      try {
        NativeHandle = handle;
        // The single-argument constructor always claims ownership; the two-argument one takes it
        // from isOwner.
        _isOwner = true;
      } catch {
        // Base cleanup runs before any constructor exception is rethrown.
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCTDocStd_SequenceOfDocument(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
      try {
        NativeHandle = handle;
        _isOwner = isOwner;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCTDocStd_SequenceOfDocument(OCDummy dummy) : base(dummy) {
      try {
        this.NativeHandle = null;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe TDocStd_SequenceOfDocument* GetHandle() {
      // Reads NativeHandle back as the sequence type, or null after the OCDummy constructor.
      var __result = (TDocStd_SequenceOfDocument*) NativeHandle;
      return __result;
    }
  }
}
