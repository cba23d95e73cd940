/*
 * Wraps a native application-delta handle as an OCMMgt_TShared. The wrapper owns a separate 8-byte
 * copy of the caller's handle. The constructors allocate it with NativeMethods.OperatorNew, copy
 * the handle's long in, pass it to NativeMethods.BeginScope, and only then store it.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex {
  public class OCTDocStd_ApplicationDelta : OCMMgt_TShared {
    public unsafe OCTDocStd_ApplicationDelta(void* handle) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDocStd_ApplicationDelta*) NativeMethods.OperatorNew(8);
        try {
          if (copy != null) {
            *(long*)copy = *(long*)handle;
            // BeginScope runs on the copy, which is also the value GetHandle later returns.
            NativeMethods.BeginScope((Handle_Standard_Transient*) copy);
          }
        } catch {
          // The copy is freed here on failure, because NativeHandle has not taken it yet.
          NativeMethods.OperatorDelete(copy);
          throw;
        }
        NativeHandle = copy;
        _isOwner = true;
      } catch {
        // Base cleanup runs on any constructor failure before the exception is rethrown.
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCTDocStd_ApplicationDelta(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDocStd_ApplicationDelta*) NativeMethods.OperatorNew(8);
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

    public unsafe OCTDocStd_ApplicationDelta(OCDummy dummy) : base(dummy) {
      try {
        this.NativeHandle = null;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TDocStd_ApplicationDelta* GetHandle() {
      var __result = (Handle_TDocStd_ApplicationDelta*) NativeHandle;
      return __result;
    }
  }
}
