/*
 * Wraps a native map node for the OCTCollection_MapNode hierarchy, but does not keep the caller's
 * pointer. Each handle constructor reads the 8-byte value at handle and writes it into a new block
 * returned by Module1.bzye. It then passes that block to Module1.bzyc and stores the block as
 * NativeHandle. GetHandle therefore returns this block, typed as a Handle_ pointer, rather than
 * the original handle. The OCDummy constructor skips the copy and leaves NativeHandle null.
 */
namespace VelreNex
{
  public class OCShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg : OCTCollection_MapNode
  {
    public unsafe OCShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg(void* handle)
      : base(((OCDummy)null))
    {
      bool flag = false;
      try
      {
        // handle must point to at least 8 readable bytes, because exactly one long is read from it
        // below. bzye is called with 8, matching that single long.
        global::Handle_ShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg* ptr = ((global::Handle_ShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg*)(global::Module1.bzye(8uL)));
        bool flag2 = false;
        global::Handle_ShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg* ptr2;
        global::Handle_ShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg* ptr3;
        try
        {
          // If bzye returns null, nothing is copied or passed to bzyc, NativeHandle ends up null,
          // and a later GetHandle returns null.
          if (ptr != ((void*)0))
          {
            *(long*)ptr = *(long*)handle;
            global::Module1.bzyc((global::Handle_Standard_Transient*)ptr);
            ptr2 = ptr;
          }
          else
          {
            ptr2 = null;
          }
          ptr3 = ptr2;
          flag2 = true;
        }
        finally
        {
          // flag2 stays false only when the copy or the bzyc call throws. ptr is then passed with
          // akeo to ___CxxCallUnwindDelDtor before the exception reaches the outer finally, which
          // disposes the base.
          if (!flag2)
          {
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)ptr);
          }
        }
        NativeHandle = ((void*)ptr3);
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

    public unsafe OCShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg(void* handle,
                                                                              [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
      : base(((OCDummy)null))
    {
      // Performs the same copy as the one-argument constructor. Only ownership differs: it comes
      // from isOwner instead of being forced to true.
      bool flag = false;
      try
      {
        global::Handle_ShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg* ptr = ((global::Handle_ShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg*)(global::Module1.bzye(8uL)));
        bool flag2 = false;
        global::Handle_ShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg* ptr2;
        global::Handle_ShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg* ptr3;
        try
        {
          if (ptr != ((void*)0))
          {
            *(long*)ptr = *(long*)handle;
            global::Module1.bzyc((global::Handle_Standard_Transient*)ptr);
            ptr2 = ptr;
          }
          else
          {
            ptr2 = null;
          }
          ptr3 = ptr2;
          flag2 = true;
        }
        finally
        {
          if (!flag2)
          {
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)ptr);
          }
        }
        NativeHandle = ((void*)ptr3);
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

    public unsafe OCShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg(OCDummy dummy)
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
    public unsafe global::Handle_ShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg* GetHandle()
    {
      global::Handle_ShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg* result = ((
        global::Handle_ShapeExtend_DataMapNodeOfDataMapOfShapeListOfMsg*)NativeHandle);
      return result;
    }
  }
}
