/*
 * Wraps a native label-sequence node handle for managed callers. Each pointer constructor
 * allocates an 8-byte block, copies the one long at the caller's handle into it, hands the copy to
 * NativeMethods.BeginScope and stores it in NativeHandle. The isOwner overload differs only in the
 * flag it records.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex {
  public class OCTDF_SequenceNodeOfLabelSequence : OCTCollection_SeqNode {
    public unsafe OCTDF_SequenceNodeOfLabelSequence(void* handle) : base((OCDummy)null) {
      try {
        // The 8 bytes requested match the single long copied from the handle.
        var copy = (Handle_TDF_SequenceNodeOfLabelSequence*) NativeMethods.OperatorNew(8);
        try {
          if (copy != null) {
            *(long*)copy = *(long*)handle;
            NativeMethods.BeginScope((Handle_Standard_Transient*) copy);
          }
        } catch {
          NativeMethods.OperatorDelete(copy);
          throw;
        }
        NativeHandle = copy;
        _isOwner = true;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCTDF_SequenceNodeOfLabelSequence(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDF_SequenceNodeOfLabelSequence*) NativeMethods.OperatorNew(8);
        try {
          if (copy != null) {
            *(long*)copy = *(long*)handle;
            NativeMethods.BeginScope((Handle_Standard_Transient*) copy);
          }
        } catch {
          // A throw from the copy or from BeginScope frees the new block before rethrowing, so the
          // block is not lost.
          NativeMethods.OperatorDelete(copy);
          throw;
        }
        NativeHandle = copy;
        _isOwner = isOwner;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCTDF_SequenceNodeOfLabelSequence(OCDummy dummy) : base(dummy) {
      try {
        // The OCDummy path stores no handle at all, so GetHandle returns null.
        this.NativeHandle = null;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TDF_SequenceNodeOfLabelSequence* GetHandle() {
      var __result = (Handle_TDF_SequenceNodeOfLabelSequence*) NativeHandle;
      return __result;
    }
  }
}
