/*
 * Unlike the handle wrappers, stores the caller's pointer itself as NativeHandle, with no copy and
 * no HandleBeginScope call. GetHandle returns it as an AIS_SequenceOfDimension pointer.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCAIS_SequenceOfDimension : OCTCollection_BaseSequence
  {
    public unsafe OCAIS_SequenceOfDimension(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        // The wrapper refers to the caller's memory directly, so that memory must stay valid while
        // the wrapper uses it.
        NativeHandle = handle;
        _isOwner = true;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCAIS_SequenceOfDimension(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        NativeHandle = handle;
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCAIS_SequenceOfDimension(OCDummy dummy)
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
    public unsafe global::AIS_SequenceOfDimension* GetHandle()
    {
      var __ret = (global::AIS_SequenceOfDimension*)NativeHandle;
      return __ret;
    }
  }
}
