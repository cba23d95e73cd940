/*
 * Wraps a native compound-delta handle as an OCTDF_Delta. Pointer construction copies the caller's
 * 8-byte handle into a new block, calls NativeMethods.BeginScope on that block and stores it.
 * Ownership is marked as true or as isOwner says.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex {
  public class OCTDocStd_CompoundDelta : OCTDF_Delta {
    public unsafe OCTDocStd_CompoundDelta(void* handle) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDocStd_CompoundDelta*) NativeMethods.OperatorNew(8);
        try {
          // If OperatorNew returns null, nothing is copied and NativeHandle becomes null.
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

    public unsafe OCTDocStd_CompoundDelta(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDocStd_CompoundDelta*) NativeMethods.OperatorNew(8);
        try {
          if (copy != null) {
            *(long*)copy = *(long*)handle;
            NativeMethods.BeginScope((Handle_Standard_Transient*) copy);
          }
        } catch {
          // Frees the new block when the copy or BeginScope throws, then rethrows to the outer
          // catch.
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

    public unsafe OCTDocStd_CompoundDelta(OCDummy dummy) : base(dummy) {
      try {
        this.NativeHandle = null;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// Returns NativeHandle cast to the native handle type, or null after the OCDummy constructor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TDocStd_CompoundDelta* GetHandle() {
      var __result = (Handle_TDocStd_CompoundDelta*) NativeHandle;
      return __result;
    }
  }
}
