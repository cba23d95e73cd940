/*
 * Wraps a raw pointer to a native map iterator as an OCTCollection_BasicMapIterator. The pointer
 * is kept as given, without the copy that the node wrappers make, and GetHandle casts it back
 * unchanged. Ownership is true for the one-argument constructor and comes from isOwner for the
 * two-argument one. The OCDummy constructor leaves NativeHandle null.
 */
namespace VelreNex
{
  public class OCShapeFix_DataMapIteratorOfDataMapOfShapeBox2d : OCTCollection_BasicMapIterator
  {
    public unsafe OCShapeFix_DataMapIteratorOfDataMapOfShapeBox2d(void* handle)
      : base(((OCDummy)null))
    {
      // flag is set only after both assignments. If one throws, the finally disposes the base
      // before the exception propagates.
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

    public unsafe OCShapeFix_DataMapIteratorOfDataMapOfShapeBox2d(void* handle,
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

    public unsafe OCShapeFix_DataMapIteratorOfDataMapOfShapeBox2d(OCDummy dummy)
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
    public unsafe global::ShapeFix_DataMapIteratorOfDataMapOfShapeBox2d* GetHandle()
    {
      global::ShapeFix_DataMapIteratorOfDataMapOfShapeBox2d* result = ((global::ShapeFix_DataMapIteratorOfDataMapOfShapeBox2d*)
                                                                       NativeHandle);
      return result;
    }
  }
}
