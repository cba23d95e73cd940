/*
 * Wraps a raw pointer to a native map as an OCTCollection_BasicMap. The pointer is stored exactly
 * as passed and returned by GetHandle after a cast. Ownership is forced to true by the
 * one-argument constructor and supplied by the caller in the two-argument one.
 */
namespace VelreNex
{
  public class OCShapeFix_DataMapOfShapeBox2d : OCTCollection_BasicMap
  {
    public unsafe OCShapeFix_DataMapOfShapeBox2d(void* handle)
      : base(((OCDummy)null))
    {
      // If an assignment throws before flag is set, the finally disposes the base, so no partly
      // built base is left.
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

    public unsafe OCShapeFix_DataMapOfShapeBox2d(void* handle,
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
    /// Only NativeHandle is set here, to null. _isOwner keeps whatever value the base gave it.
    /// </summary>
    public unsafe OCShapeFix_DataMapOfShapeBox2d(OCDummy dummy)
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
    public unsafe global::ShapeFix_DataMapOfShapeBox2d* GetHandle()
    {
      global::ShapeFix_DataMapOfShapeBox2d* result = ((global::ShapeFix_DataMapOfShapeBox2d*)NativeHandle);
      return result;
    }
  }
}
