/*
 * Wraps a native handle value in a managed object. Each pointer-taking constructor allocates an
 * 8-byte block, copies the handle value into it, passes that copy to HandleBeginScope, and stores
 * the block as NativeHandle. GetHandle casts the stored block back to the typed pointer. The
 * OCDummy constructor leaves NativeHandle null.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCAIS_Plane : OCAIS_InteractiveObject
  {
    public unsafe OCAIS_Plane(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        // The wrapper keeps its own 8-byte copy of the handle value, so it does not refer to the
        // caller's pointer after construction.
        var __tmp1 = (global::Handle_AIS_Plane*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_Plane* __ret;
        try
        {
          // If OperatorNew returns null, the copy and HandleBeginScope are skipped and
          // NativeHandle ends up null.
          if (__tmp1 != null)
          {
            *(long*)__tmp1 = *(long*)handle;
            global::NativeMethods.HandleBeginScope((global::Handle_Standard_Transient*)__tmp1);
          }
          __ret = __tmp1;
        }
        catch
        {
          // Frees the block when HandleBeginScope throws, so the failed constructor does not leave
          // it allocated before rethrowing.
          global::NativeMethods.OperatorDelete(__tmp1);
          throw;
        }
        NativeHandle = __ret;
        _isOwner = true;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCAIS_Plane(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_AIS_Plane*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_Plane* __ret;
        try
        {
          if (__tmp1 != null)
          {
            *(long*)__tmp1 = *(long*)handle;
            global::NativeMethods.HandleBeginScope((global::Handle_Standard_Transient*)__tmp1);
          }
          __ret = __tmp1;
        }
        catch
        {
          global::NativeMethods.OperatorDelete(__tmp1);
          throw;
        }
        NativeHandle = __ret;
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCAIS_Plane(OCDummy dummy)
      : base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_AIS_Plane* GetHandle()
    {
      var __ret = (global::Handle_AIS_Plane*)NativeHandle;
      return __ret;
    }
  }
}
