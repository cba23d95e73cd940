/*
 * Wraps a native handle value in a class derived from OCGraphic3d_ArrayOfPrimitives. The pointer
 * constructors copy the 8-byte value at handle into a block from OperatorNew, call
 * HandleBeginScope on the copy and store it in NativeHandle. GetHandle returns that field cast to
 * its typed pointer.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCGraphic3d_ArrayOfPoints : OCGraphic3d_ArrayOfPrimitives
  {
    /// <summary>
    /// base((OCDummy)null) runs the OCGraphic3d_ArrayOfPrimitives dummy constructor, which sets
    /// NativeHandle to null; this constructor then overwrites it with its own copy.
    /// </summary>
    public unsafe OCGraphic3d_ArrayOfPoints(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_Graphic3d_ArrayOfPoints*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_Graphic3d_ArrayOfPoints* __ret;
        try
        {
          // When OperatorNew returns null, nothing is copied and NativeHandle is assigned null.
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

    public unsafe OCGraphic3d_ArrayOfPoints(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_Graphic3d_ArrayOfPoints*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_Graphic3d_ArrayOfPoints* __ret;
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
    /// Passes dummy to the parent's dummy constructor, so both levels leave NativeHandle null.
    /// </summary>
    public unsafe OCGraphic3d_ArrayOfPoints(OCDummy dummy)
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
    public unsafe global::Handle_Graphic3d_ArrayOfPoints* GetHandle()
    {
      var __ret = (global::Handle_Graphic3d_ArrayOfPoints*)NativeHandle;
      return __ret;
    }
  }
}
