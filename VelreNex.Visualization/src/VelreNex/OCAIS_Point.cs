/*
 * Holds a copy of a native handle value for managed code. Construction from a pointer allocates 8
 * bytes, copies the value, calls HandleBeginScope on the copy and saves it as NativeHandle. If any
 * step fails, the block is freed or the base is disposed before rethrowing. GetHandle exposes the
 * stored pointer with its specific type.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCAIS_Point : OCAIS_InteractiveObject
  {
    public unsafe OCAIS_Point(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        // The copy reads *(long*)handle, so handle must point to at least 8 readable bytes.
        var __tmp1 = (global::Handle_AIS_Point*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_Point* __ret;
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
        _isOwner = true;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// Same steps as the one-argument overload, except that _isOwner comes from the caller rather
    /// than being fixed at true.
    /// </summary>
    public unsafe OCAIS_Point(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_AIS_Point*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_Point* __ret;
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

    public unsafe OCAIS_Point(OCDummy dummy)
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

    /// <summary>
    /// Hidden from editor completion; returns null for a dummy-built instance or when OperatorNew
    /// returned null.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_AIS_Point* GetHandle()
    {
      var __ret = (global::Handle_AIS_Point*)NativeHandle;
      return __ret;
    }
  }
}
