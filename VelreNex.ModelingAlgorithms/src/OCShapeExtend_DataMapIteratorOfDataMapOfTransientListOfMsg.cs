/*
 * Wraps a raw pointer to a native map iterator so that it can travel as an
 * OCTCollection_BasicMapIterator. The pointer is stored exactly as given, not copied, and
 * GetHandle only casts it back to the native iterator type. The one-argument constructor makes the
 * wrapper the owner, the two-argument constructor takes ownership from the caller, and the OCDummy
 * constructor leaves NativeHandle null.
 */
namespace VelreNex
{
  public class OCShapeExtend_DataMapIteratorOfDataMapOfTransientListOfMsg : OCTCollection_BasicMapIterator
  {
    public unsafe OCShapeExtend_DataMapIteratorOfDataMapOfTransientListOfMsg(void* handle)
      : base(((OCDummy)null))
    {
      // flag becomes true only after both fields are assigned. If an assignment throws, the
      // finally block disposes the base before the exception leaves, so the base never stays half
      // set up.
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

    public unsafe OCShapeExtend_DataMapIteratorOfDataMapOfTransientListOfMsg(void* handle,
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

    public unsafe OCShapeExtend_DataMapIteratorOfDataMapOfTransientListOfMsg(OCDummy dummy)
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
    public unsafe global::ShapeExtend_DataMapIteratorOfDataMapOfTransientListOfMsg* GetHandle()
    {
      global::ShapeExtend_DataMapIteratorOfDataMapOfTransientListOfMsg* result = ((global::ShapeExtend_DataMapIteratorOfDataMapOfTransientListOfMsg*)NativeHandle);
      return result;
    }
  }
}
