/*
 * Wraps a native map node for OCTCollection_MapNode. Each handle constructor copies the long at
 * handle into a fresh block from Module1.bzye, calls Module1.bzyc on it, and keeps the block as
 * NativeHandle. GetHandle returns that block, cast to the Handle_ type, instead of the caller's
 * pointer. The OCDummy constructor stores null and performs no copy.
 */
namespace VelreNex
{
  public class OCShapeFix_DataMapNodeOfDataMapOfShapeBox2d : OCTCollection_MapNode
  {
    public unsafe OCShapeFix_DataMapNodeOfDataMapOfShapeBox2d(void* handle)
      : base(((OCDummy)null))
    {
      bool flag = false;
      try
      {
        // One long is read from handle below, so handle must reference 8 readable bytes. The 8
        // requested from bzye matches.
        global::Handle_ShapeFix_DataMapNodeOfDataMapOfShapeBox2d* ptr = ((global::Handle_ShapeFix_DataMapNodeOfDataMapOfShapeBox2d*)(
          global::Module1.bzye(8uL)));
        bool flag2 = false;
        global::Handle_ShapeFix_DataMapNodeOfDataMapOfShapeBox2d* ptr2;
        global::Handle_ShapeFix_DataMapNodeOfDataMapOfShapeBox2d* ptr3;
        try
        {
          // When bzye gives null, the copy and bzyc are both skipped, and NativeHandle ends up
          // null.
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
          // Taken only if the copy or bzyc threw. ptr goes with akeo to ___CxxCallUnwindDelDtor,
          // after which the outer finally disposes the base.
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

    public unsafe OCShapeFix_DataMapNodeOfDataMapOfShapeBox2d(void* handle,
                                                                       [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
      : base(((OCDummy)null))
    {
      // Repeats the one-argument copy, except that _isOwner is taken from the caller.
      bool flag = false;
      try
      {
        global::Handle_ShapeFix_DataMapNodeOfDataMapOfShapeBox2d* ptr = ((global::Handle_ShapeFix_DataMapNodeOfDataMapOfShapeBox2d*)(
          global::Module1.bzye(8uL)));
        bool flag2 = false;
        global::Handle_ShapeFix_DataMapNodeOfDataMapOfShapeBox2d* ptr2;
        global::Handle_ShapeFix_DataMapNodeOfDataMapOfShapeBox2d* ptr3;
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

    public unsafe OCShapeFix_DataMapNodeOfDataMapOfShapeBox2d(OCDummy dummy)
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
    public unsafe global::Handle_ShapeFix_DataMapNodeOfDataMapOfShapeBox2d* GetHandle()
    {
      global::Handle_ShapeFix_DataMapNodeOfDataMapOfShapeBox2d* result = ((
        global::Handle_ShapeFix_DataMapNodeOfDataMapOfShapeBox2d*)NativeHandle);
      return result;
    }
  }
}
