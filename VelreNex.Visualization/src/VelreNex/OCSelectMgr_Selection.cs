/*
 * Wraps a native handle value in a managed object derived from OCMMgt_TShared. A constructor given
 * a pointer allocates 8 bytes with OperatorNew and copies the value at handle into them. It calls
 * HandleBeginScope on the copy and stores it as NativeHandle. Failures delete the block or dispose
 * the base before rethrowing. GetHandle hands back the stored pointer with its specific type.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCSelectMgr_Selection : OCMMgt_TShared
  {
    public unsafe OCSelectMgr_Selection(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        // handle must point to at least 8 readable bytes; they are read as a single long.
        var __tmp1 = (global::Handle_SelectMgr_Selection*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_SelectMgr_Selection* __ret;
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
        // This overload always records ownership as true.
        _isOwner = true;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCSelectMgr_Selection(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_SelectMgr_Selection*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_SelectMgr_Selection* __ret;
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
        // The caller decides ownership here instead of it being fixed at true.
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// Leaves NativeHandle null, so GetHandle returns null for this instance.
    /// </summary>
    public unsafe OCSelectMgr_Selection(OCDummy dummy)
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
    public unsafe global::Handle_SelectMgr_Selection* GetHandle()
    {
      var __ret = (global::Handle_SelectMgr_Selection*)NativeHandle;
      return __ret;
    }
  }
}
