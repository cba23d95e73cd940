/*
 * Wraps a native handle value for managed use on top of OCMMgt_TShared. Each pointer constructor
 * allocates an 8-byte block, copies the handle value into it, and calls HandleBeginScope on the
 * copy. It then stores the copy as NativeHandle with an ownership flag. GetHandle casts the stored
 * value back to its typed pointer.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCAIS_Selection : OCMMgt_TShared
  {
    /// <summary>
    /// Passing a null OCDummy selects the base's dummy constructor; this constructor then sets
    /// NativeHandle itself.
    /// </summary>
    public unsafe OCAIS_Selection(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        // A null result from OperatorNew skips the copy and HandleBeginScope, and NativeHandle
        // ends up null.
        var __tmp1 = (global::Handle_AIS_Selection*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_Selection* __ret;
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
          // Deletes the block if HandleBeginScope throws, then rethrows to the outer catch.
          global::NativeMethods.OperatorDelete(__tmp1);
          throw;
        }
        NativeHandle = __ret;
        _isOwner = true;
      }
      catch
      {
        // Disposes the base before letting the exception leave the constructor.
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCAIS_Selection(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_AIS_Selection*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_Selection* __ret;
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

    public unsafe OCAIS_Selection(OCDummy dummy)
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
    public unsafe global::Handle_AIS_Selection* GetHandle()
    {
      var __ret = (global::Handle_AIS_Selection*)NativeHandle;
      return __ret;
    }
  }
}
