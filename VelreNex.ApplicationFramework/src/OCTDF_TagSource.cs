/*
 * Wraps a native tag-source handle as an OCTDF_Attribute. Each pointer constructor stores a copy
 * of the handle it is given: an 8-byte block from NativeMethods.OperatorNew, filled from the
 * caller's handle and passed to NativeMethods.BeginScope.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex {
  public class OCTDF_TagSource : OCTDF_Attribute {
    public unsafe OCTDF_TagSource(void* handle) : base((OCDummy)null) {
      try {
        // The allocation happens before any write, so a failure here goes straight to the outer
        // catch.
        var copy = (Handle_TDF_TagSource*) NativeMethods.OperatorNew(8);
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
        // The single-argument form always marks the wrapper as owner.
        _isOwner = true;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCTDF_TagSource(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDF_TagSource*) NativeMethods.OperatorNew(8);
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
    /// Builds a wrapper with no handle, so GetHandle then returns null.
    /// </summary>
    public unsafe OCTDF_TagSource(OCDummy dummy) : base(dummy) {
      try {
        this.NativeHandle = null;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TDF_TagSource* GetHandle() {
      var __result = (Handle_TDF_TagSource*) NativeHandle;
      return __result;
    }
  }
}
