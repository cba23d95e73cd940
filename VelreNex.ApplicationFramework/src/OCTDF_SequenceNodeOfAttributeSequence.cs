/*
 * Gives managed code a wrapper around a native sequence-node handle. Both pointer constructors
 * copy the caller's 8-byte handle into a newly allocated block. They register that copy with
 * NativeMethods.BeginScope and only then store it as NativeHandle, so the wrapper never keeps the
 * caller's pointer itself.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex {
  public class OCTDF_SequenceNodeOfAttributeSequence : OCTCollection_SeqNode {
    public unsafe OCTDF_SequenceNodeOfAttributeSequence(void* handle) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDF_SequenceNodeOfAttributeSequence*) NativeMethods.OperatorNew(8);
        try {
          if (copy != null) {
            *(long*)copy = *(long*)handle;
            // When OperatorNew returns null, this block is skipped, so NativeHandle ends up null
            // while _isOwner is still set.
            NativeMethods.BeginScope((Handle_Standard_Transient*) copy);
          }
        } catch {
          // Frees the block if the copy or BeginScope throws, because NativeHandle does not yet
          // hold it.
          NativeMethods.OperatorDelete(copy);
          throw;
        }
        NativeHandle = copy;
        _isOwner = true;
      } catch {
        // Lets the base release what it holds before the exception propagates.
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCTDF_SequenceNodeOfAttributeSequence(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDF_SequenceNodeOfAttributeSequence*) NativeMethods.OperatorNew(8);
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
        _isOwner = isOwner;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCTDF_SequenceNodeOfAttributeSequence(OCDummy dummy) : base(dummy) {
      try {
        this.NativeHandle = null;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TDF_SequenceNodeOfAttributeSequence* GetHandle() {
      var __result = (Handle_TDF_SequenceNodeOfAttributeSequence*) NativeHandle;
      return __result;
    }
  }
}
