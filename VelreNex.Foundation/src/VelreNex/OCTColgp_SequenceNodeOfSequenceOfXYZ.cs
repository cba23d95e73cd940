/*
 * Wraps a sequence-node handle, but unlike its siblings it does not keep the given pointer.
 * Instead, it copies the 8 bytes that the pointer addresses into a block returned by Module1.aerq,
 * passes that block to Module1.aero, and stores the block. Two finally blocks guard construction:
 * the inner one releases the block if copying fails, and the outer one disposes the base.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex {
  public class OCTColgp_SequenceNodeOfSequenceOfXYZ : OCTCollection_SeqNode {
    public unsafe OCTColgp_SequenceNodeOfSequenceOfXYZ(void* handle)
      : base((OCDummy)null) {
      bool flag = false;
      try {
        // The block is requested with size 8, matching the single long copied into it below.
        Handle_TColgp_SequenceNodeOfSequenceOfXYZ* sequenceNodeOfSequenceOfXyz = (Handle_TColgp_SequenceNodeOfSequenceOfXYZ*) Module1.aerq(8UL);
        bool flag2 = false;
        Handle_TColgp_SequenceNodeOfSequenceOfXYZ* ptr;
        Handle_TColgp_SequenceNodeOfSequenceOfXYZ* ptr2;
        try {
          // If aerq returns null, nothing is copied and NativeHandle ends up null, yet
          // construction still completes normally. The handle argument must point to at least 8
          // readable bytes.
          if (sequenceNodeOfSequenceOfXyz != null) {
            *(long*)sequenceNodeOfSequenceOfXyz = *(long*)handle;
            Module1.aero((Handle_Standard_Transient*)sequenceNodeOfSequenceOfXyz);
            ptr = sequenceNodeOfSequenceOfXyz;
          }
          else
            ptr = (Handle_TColgp_SequenceNodeOfSequenceOfXYZ*)0L;
          ptr2 = ptr;
          flag2 = true;
        }
        finally {
          // flag2 stays false only when the copy or the aero call throws. In that case the block
          // is passed with Module1.ouo to ___CxxCallUnwindDelDtor before the exception continues.
          if (!flag2) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ouo), (void*)sequenceNodeOfSequenceOfXyz);
        }
        // NativeHandle gets the new block, not handle. For example, if handle's first 8 bytes hold
        // V, the block holds V too, at a different address.
        this.NativeHandle = (void*)ptr2;
        this._isOwner = true;
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    public unsafe OCTColgp_SequenceNodeOfSequenceOfXYZ(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null) {
      bool flag = false;
      try {
        // Follows the same steps as the one-argument constructor; only _isOwner comes from the
        // caller.
        Handle_TColgp_SequenceNodeOfSequenceOfXYZ* sequenceNodeOfSequenceOfXyz = (Handle_TColgp_SequenceNodeOfSequenceOfXYZ*) Module1.aerq(8UL);
        bool flag2 = false;
        Handle_TColgp_SequenceNodeOfSequenceOfXYZ* ptr;
        Handle_TColgp_SequenceNodeOfSequenceOfXYZ* ptr2;
        try {
          if (sequenceNodeOfSequenceOfXyz != null) {
            *(long*)sequenceNodeOfSequenceOfXyz = *(long*)handle;
            Module1.aero((Handle_Standard_Transient*)sequenceNodeOfSequenceOfXyz);
            ptr = sequenceNodeOfSequenceOfXyz;
          }
          else
            ptr = (Handle_TColgp_SequenceNodeOfSequenceOfXYZ*)0L;
          ptr2 = ptr;
          flag2 = true;
        }
        finally {
          if (!flag2) Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ouo), (void*)sequenceNodeOfSequenceOfXyz);
        }
        this.NativeHandle = (void*)ptr2;
        this._isOwner = isOwner;
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    public unsafe OCTColgp_SequenceNodeOfSequenceOfXYZ(OCDummy dummy)
      : base(dummy) {
      bool flag = false;
      try {
        // No block is requested here, so the pointer is simply null.
        this.NativeHandle = (void*)0L;
        flag = true;
      }
      finally {
        if (!flag) base.Dispose(true);
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TColgp_SequenceNodeOfSequenceOfXYZ* GetHandle() {
      Handle_TColgp_SequenceNodeOfSequenceOfXYZ* nativeHandle = (Handle_TColgp_SequenceNodeOfSequenceOfXYZ*)this.NativeHandle;
      return nativeHandle;
    }
  }
}
