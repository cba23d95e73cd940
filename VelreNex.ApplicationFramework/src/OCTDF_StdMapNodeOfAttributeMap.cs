/*
 * Wraps a native attribute-map node handle as a managed OCTCollection_MapNode. Rather than holding
 * the caller's pointer, each pointer constructor duplicates the 8-byte handle into memory from
 * NativeMethods.OperatorNew. It passes the duplicate to NativeMethods.BeginScope before assigning
 * NativeHandle, and GetHandle reads that field back typed as the native handle.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex {
  public class OCTDF_StdMapNodeOfAttributeMap : OCTCollection_MapNode {
    public unsafe OCTDF_StdMapNodeOfAttributeMap(void* handle) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDF_StdMapNodeOfAttributeMap*) NativeMethods.OperatorNew(8);
        try {
          if (copy != null) {
            *(long*)copy = *(long*)handle;
            // BeginScope receives the copy, not the caller's handle, so the caller's value is only
            // read.
            NativeMethods.BeginScope((Handle_Standard_Transient*) copy);
          }
        } catch {
          NativeMethods.OperatorDelete(copy);
          throw;
        }
        NativeHandle = copy;
        _isOwner = true;
      } catch {
        // Runs on any failure in the constructor, including a rethrow from the inner catch, before
        // the exception leaves.
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCTDF_StdMapNodeOfAttributeMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDF_StdMapNodeOfAttributeMap*) NativeMethods.OperatorNew(8);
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

    public unsafe OCTDF_StdMapNodeOfAttributeMap(OCDummy dummy) : base(dummy) {
      try {
        this.NativeHandle = null;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TDF_StdMapNodeOfAttributeMap* GetHandle() {
      var __result = (Handle_TDF_StdMapNodeOfAttributeMap*) NativeHandle;
      return __result;
    }
  }
}
