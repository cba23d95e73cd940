/*
 * Wraps a native handle value by copying it into its own 8-byte block. The copy is allocated with
 * OperatorNew and registered with HandleBeginScope, then stored in NativeHandle together with an
 * ownership flag. A failure at the copy stage deletes the block. A failure anywhere in the
 * constructor disposes the base before rethrowing. GetHandle returns the block cast to its typed
 * pointer.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCAIS_PointCloud : OCAIS_InteractiveObject
  {
    /// <summary>
    /// Order matters: the block is allocated, filled and passed to HandleBeginScope before
    /// NativeHandle is assigned, so a throw leaves NativeHandle unset.
    /// </summary>
    public unsafe OCAIS_PointCloud(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_AIS_PointCloud*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_PointCloud* __ret;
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
          // Releases the block only on failure; on success it is kept as NativeHandle.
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

    public unsafe OCAIS_PointCloud(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_AIS_PointCloud*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_PointCloud* __ret;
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
    /// Builds an instance with no handle: NativeHandle is null and GetHandle returns null.
    /// </summary>
    public unsafe OCAIS_PointCloud(OCDummy dummy)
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
    public unsafe global::Handle_AIS_PointCloud* GetHandle()
    {
      var __ret = (global::Handle_AIS_PointCloud*)NativeHandle;
      return __ret;
    }
  }
}
