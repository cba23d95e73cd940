/*
 * Wraps a native label-map node handle as an OCTCollection_MapNode. Construction from a pointer
 * takes three steps: allocate 8 bytes, copy the handle's long into them, then call
 * NativeMethods.BeginScope on the copy. NativeHandle is assigned only after all three succeed.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex {
  public class OCTDF_StdMapNodeOfLabelMap : OCTCollection_MapNode {
    public unsafe OCTDF_StdMapNodeOfLabelMap(void* handle) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDF_StdMapNodeOfLabelMap*) NativeMethods.OperatorNew(8);
        try {
          // If OperatorNew returns a null block, copying is skipped and NativeHandle is set to
          // null.
          if (copy != null) {
            *(long*)copy = *(long*)handle;
            NativeMethods.BeginScope((Handle_Standard_Transient*) copy);
          }
        } catch {
          // Undoes the allocation on failure so no block is left unreferenced.
          NativeMethods.OperatorDelete(copy);
          throw;
        }
        NativeHandle = copy;
        _isOwner = true;
      } catch {
        // Hands cleanup to the base before rethrowing.
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCTDF_StdMapNodeOfLabelMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null) {
      try {
        var copy = (Handle_TDF_StdMapNodeOfLabelMap*) NativeMethods.OperatorNew(8);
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
        // Records the caller's ownership choice rather than assuming ownership.
        _isOwner = isOwner;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCTDF_StdMapNodeOfLabelMap(OCDummy dummy) : base(dummy) {
      try {
        this.NativeHandle = null;
      } catch {
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_TDF_StdMapNodeOfLabelMap* GetHandle() {
      var __result = (Handle_TDF_StdMapNodeOfLabelMap*) NativeHandle;
      return __result;
    }
  }
}
