/*
 * Wraps a native document handle as an OCCDM_Document. Both pointer constructors keep their own
 * 8-byte copy of the handle. The copy is allocated by NativeMethods.OperatorNew, filled from the
 * caller's pointer and registered with NativeMethods.BeginScope before it becomes NativeHandle.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex {
  public partial class OCTDocStd_Document : OCCDM_Document {
    public unsafe OCTDocStd_Document(void* handle) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDocStd_Document*) NativeMethods.OperatorNew(8);
        try {
          if (copy != null) {
            *(long*)copy = *(long*)handle;
            // Only the copy goes to BeginScope; the caller's handle is read and not changed.
            NativeMethods.BeginScope((Handle_Standard_Transient*) copy);
          }
        } catch {
          // On failure the unassigned block is released here, and then the outer catch cleans up
          // the base.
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

    public unsafe OCTDocStd_Document(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDocStd_Document*) NativeMethods.OperatorNew(8);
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

    /// <summary>
    /// Builds an empty wrapper whose NativeHandle is null.
    /// </summary>
    public unsafe OCTDocStd_Document(OCDummy dummy) : base(dummy) {
      try {
        this.NativeHandle = null;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TDocStd_Document* GetHandle() {
      var __result = (Handle_TDocStd_Document*) NativeHandle;
      return __result;
    }
  }
}
