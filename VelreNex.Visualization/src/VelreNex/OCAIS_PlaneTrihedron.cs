/*
 * Gives a native handle value a managed wrapper. The pointer constructors copy the 8-byte value at
 * handle into a freshly allocated block. They hand the copy to HandleBeginScope through the
 * Handle_Standard_Transient pointer type and then keep it in NativeHandle. GetHandle reads the
 * same field back as a typed pointer.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCAIS_PlaneTrihedron : OCAIS_InteractiveObject
  {
    public unsafe OCAIS_PlaneTrihedron(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_AIS_PlaneTrihedron*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_PlaneTrihedron* __ret;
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
        // The one-argument overload always marks the wrapper as owner; the two-argument overload
        // lets the caller pass false instead.
        _isOwner = true;
      }
      catch
      {
        // Any exception from the body, including one rethrown by the inner catch, runs
        // base.Dispose(true) before it propagates.
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCAIS_PlaneTrihedron(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_AIS_PlaneTrihedron*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_PlaneTrihedron* __ret;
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

    /// <summary>
    /// Passes dummy straight to the base and sets NativeHandle to null, so GetHandle on such an
    /// instance returns null.
    /// </summary>
    public unsafe OCAIS_PlaneTrihedron(OCDummy dummy)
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
    public unsafe global::Handle_AIS_PlaneTrihedron* GetHandle()
    {
      var __ret = (global::Handle_AIS_PlaneTrihedron*)NativeHandle;
      return __ret;
    }
  }
}
