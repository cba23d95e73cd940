/*
 * Wraps a native handle value on top of OCMMgt_TShared. OCGraphic3d_ArrayOfPoints derives from it
 * and calls its OCDummy constructor. Each pointer constructor allocates an 8-byte block, copies
 * the handle value in, and passes it to HandleBeginScope. It then stores the block as NativeHandle
 * with an ownership flag. GetHandle casts it back to the typed pointer.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCGraphic3d_ArrayOfPrimitives : OCMMgt_TShared
  {
    public unsafe OCGraphic3d_ArrayOfPrimitives(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        // A private 8-byte copy is kept, so the caller's pointer is not referenced after
        // construction.
        var __tmp1 = (global::Handle_Graphic3d_ArrayOfPrimitives*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_Graphic3d_ArrayOfPrimitives* __ret;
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
          // Deletes the block if HandleBeginScope throws, then rethrows.
          global::NativeMethods.OperatorDelete(__tmp1);
          throw;
        }
        NativeHandle = __ret;
        _isOwner = true;
      }
      catch
      {
        // Any exception in the body disposes the base before propagating.
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCGraphic3d_ArrayOfPrimitives(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_Graphic3d_ArrayOfPrimitives*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_Graphic3d_ArrayOfPrimitives* __ret;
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
    /// Sets NativeHandle to null; derived wrappers that pass a null OCDummy reach this constructor
    /// and then assign their own handle.
    /// </summary>
    public unsafe OCGraphic3d_ArrayOfPrimitives(OCDummy dummy)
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
    public unsafe global::Handle_Graphic3d_ArrayOfPrimitives* GetHandle()
    {
      var __ret = (global::Handle_Graphic3d_ArrayOfPrimitives*)NativeHandle;
      return __ret;
    }
  }
}
