/*
 * Wraps a native handle value in a managed object derived from OCTCollection_SeqNode. The pointer
 * constructors allocate 8 bytes with OperatorNew, copy the value at handle into them, and call
 * HandleBeginScope on the copy. They store the copy as NativeHandle. Exceptions are cleaned up in
 * two layers: the inner catch deletes the block and the outer catch disposes the base. GetHandle
 * reads the stored pointer back with its typed cast.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCAIS_SequenceNodeOfSequenceOfInteractive : OCTCollection_SeqNode
  {
    public unsafe OCAIS_SequenceNodeOfSequenceOfInteractive(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        // handle must point to at least 8 readable bytes, since the copy reads them as one long.
        var __tmp1 = (global::Handle_AIS_SequenceNodeOfSequenceOfInteractive*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_SequenceNodeOfSequenceOfInteractive* __ret;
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
        // Ownership is recorded only after NativeHandle is set, so a throw leaves neither
        // assigned.
        _isOwner = true;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCAIS_SequenceNodeOfSequenceOfInteractive(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_AIS_SequenceNodeOfSequenceOfInteractive*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_SequenceNodeOfSequenceOfInteractive* __ret;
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
    /// Forwards dummy to the base and sets NativeHandle to null.
    /// </summary>
    public unsafe OCAIS_SequenceNodeOfSequenceOfInteractive(OCDummy dummy)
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
    /// Hidden from editor completion; yields null when no handle was stored.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_AIS_SequenceNodeOfSequenceOfInteractive* GetHandle()
    {
      var __ret = (global::Handle_AIS_SequenceNodeOfSequenceOfInteractive*)NativeHandle;
      return __ret;
    }
  }
}
