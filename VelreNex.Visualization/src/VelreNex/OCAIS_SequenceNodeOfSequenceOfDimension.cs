/*
 * Wraps a native handle value in a managed object derived from OCTCollection_SeqNode. A
 * constructor given a pointer copies 8 bytes from it into a new block from OperatorNew. It passes
 * the block to HandleBeginScope and stores it as NativeHandle. If those steps throw, the block is
 * deleted and the base disposed before rethrowing. GetHandle returns NativeHandle cast to its
 * specific pointer type.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCAIS_SequenceNodeOfSequenceOfDimension : OCTCollection_SeqNode
  {
    public unsafe OCAIS_SequenceNodeOfSequenceOfDimension(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        // Copying into a separate block means the caller's storage is not read again after
        // construction.
        var __tmp1 = (global::Handle_AIS_SequenceNodeOfSequenceOfDimension*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_SequenceNodeOfSequenceOfDimension* __ret;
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
        // The one-argument overload always sets ownership to true; the two-argument overload takes
        // it from the caller.
        _isOwner = true;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCAIS_SequenceNodeOfSequenceOfDimension(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        var __tmp1 = (global::Handle_AIS_SequenceNodeOfSequenceOfDimension*)global::NativeMethods.OperatorNew(8ul);
        global::Handle_AIS_SequenceNodeOfSequenceOfDimension* __ret;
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
          // Frees the copy on failure so it is not left allocated when the exception reaches the
          // outer catch.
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
    /// No handle is created: NativeHandle stays null and GetHandle returns null.
    /// </summary>
    public unsafe OCAIS_SequenceNodeOfSequenceOfDimension(OCDummy dummy)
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
    public unsafe global::Handle_AIS_SequenceNodeOfSequenceOfDimension* GetHandle()
    {
      var __ret = (global::Handle_AIS_SequenceNodeOfSequenceOfDimension*)NativeHandle;
      return __ret;
    }
  }
}
