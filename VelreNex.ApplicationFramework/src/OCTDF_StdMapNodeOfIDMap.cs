/*
 * Wraps a native ID-map node handle for the managed layer. The pointer constructors keep a private
 * 8-byte copy of the caller's handle, registered through NativeMethods.BeginScope, while the
 * OCDummy constructor leaves NativeHandle null.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex {
  public class OCTDF_StdMapNodeOfIDMap : OCTCollection_MapNode {
    public unsafe OCTDF_StdMapNodeOfIDMap(void* handle) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDF_StdMapNodeOfIDMap*) NativeMethods.OperatorNew(8);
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

    /// <summary>
    /// Follows the same steps as the single-argument constructor, but ownership comes from isOwner
    /// instead of being set to true.
    /// </summary>
    public unsafe OCTDF_StdMapNodeOfIDMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDF_StdMapNodeOfIDMap*) NativeMethods.OperatorNew(8);
        try {
          if (copy != null) {
            *(long*)copy = *(long*)handle;
            NativeMethods.BeginScope((Handle_Standard_Transient*) copy);
          }
        } catch {
          // Releases the copy when copying or BeginScope fails; the outer catch then runs as well.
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

    public unsafe OCTDF_StdMapNodeOfIDMap(OCDummy dummy) : base(dummy) {
      try {
        this.NativeHandle = null;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// Returns the stored copy cast to the native handle type, or null after the OCDummy
    /// constructor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TDF_StdMapNodeOfIDMap* GetHandle() {
      var __result = (Handle_TDF_StdMapNodeOfIDMap*) NativeHandle;
      return __result;
    }
  }
}
