/*
 * Keeps a copy of a native handle value in a managed object derived from OCAIS_Dimension. The
 * pointer constructors copy the 8-byte value at handle into a block from OperatorNew. They pass
 * that block to HandleBeginScope and store it in NativeHandle. GetHandle returns it as a typed
 * pointer.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCAIS_RadiusDimension : OCAIS_Dimension
  {
    /// <summary>
    /// Selects the base constructor that takes an OCDummy, and this constructor then assigns
    /// NativeHandle itself.
    /// </summary>
    public unsafe OCAIS_RadiusDimension(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_AIS_RadiusDimension*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_RadiusDimension* __ret;
        try
        {
          if (__tmp1 != null)
          {
            *(long*)__tmp1 = *(long*)handle;
            // The block is passed as Handle_Standard_Transient* because that is the parameter type
            // HandleBeginScope takes; the bytes are the same.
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
        // With this overload the wrapper is always recorded as owner.
        _isOwner = true;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCAIS_RadiusDimension(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_AIS_RadiusDimension*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_RadiusDimension* __ret;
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
    /// Forwards dummy to the base and leaves NativeHandle null.
    /// </summary>
    public unsafe OCAIS_RadiusDimension(OCDummy dummy)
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
    public unsafe global::Handle_AIS_RadiusDimension* GetHandle()
    {
      var __ret = (global::Handle_AIS_RadiusDimension*)NativeHandle;
      return __ret;
    }
  }
}
