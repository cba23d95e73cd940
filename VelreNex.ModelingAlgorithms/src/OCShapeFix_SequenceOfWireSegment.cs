/*
 * Wraps a raw pointer to a native sequence as an OCTCollection_BaseSequence. The pointer is stored
 * as given, with no copy, and GetHandle casts it back. Ownership is true for the one-argument
 * constructor and taken from isOwner for the two-argument one.
 */
namespace VelreNex
{
  public class OCShapeFix_SequenceOfWireSegment : OCTCollection_BaseSequence
  {
    public unsafe OCShapeFix_SequenceOfWireSegment(void* handle)
      : base(((OCDummy)null))
    {
      // flag is set only after both fields are assigned. If either assignment throws, the finally
      // disposes the base before the exception continues.
      bool flag = false;
      try
      {
        NativeHandle = (handle);
        _isOwner = (true);
        flag = true;
      }
      finally
      {
        if (!flag)
        {
          base.Dispose(true);
        }
      }
    }

    public unsafe OCShapeFix_SequenceOfWireSegment(void* handle,
                                                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
      : base(((OCDummy)null))
    {
      bool flag = false;
      try
      {
        NativeHandle = (handle);
        _isOwner = (isOwner);
        flag = true;
      }
      finally
      {
        if (!flag)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Stores a null NativeHandle, so GetHandle returns null for a wrapper built this way.
    /// </summary>
    public unsafe OCShapeFix_SequenceOfWireSegment(OCDummy dummy)
      : base(dummy)
    {
      bool flag = false;
      try
      {
        NativeHandle = ((void*)0);
        flag = true;
      }
      finally
      {
        if (!flag)
        {
          base.Dispose(true);
        }
      }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::ShapeFix_SequenceOfWireSegment* GetHandle()
    {
      global::ShapeFix_SequenceOfWireSegment* result = ((global::ShapeFix_SequenceOfWireSegment*)NativeHandle);
      return result;
    }
  }
}
