/*
 * Gives a native map node a managed face within the OCTCollection_MapNode hierarchy. The handle
 * constructors never store handle itself: they copy the long it points to into a fresh block from
 * Module1.bzye, run Module1.bzyc on that block, and keep the block as NativeHandle. GetHandle
 * casts NativeHandle back to the Handle_ type, so every later use goes through the copy. The
 * OCDummy constructor stores null and does no copying.
 */
namespace VelreNex
{
  public class OCShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg : OCTCollection_MapNode
  {
    public unsafe OCShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg(void* handle)
      : base(((OCDummy)null))
    {
      bool flag = false;
      try
      {
        // Exactly one long is read from handle, so handle has to point to 8 readable bytes. The 8
        // passed to bzye matches that size.
        global::Handle_ShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg* ptr = ((global::Handle_ShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg*)(global::Module1.bzye(8uL)));
        bool flag2 = false;
        global::Handle_ShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg* ptr2;
        global::Handle_ShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg* ptr3;
        try
        {
          // A null result from bzye skips both the copy and bzyc. ptr3 is then null, and the
          // wrapper ends with a null NativeHandle.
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
          // This branch runs only if the copy or bzyc threw before flag2 was set. ptr goes to
          // ___CxxCallUnwindDelDtor together with akeo, and then the outer finally disposes the
          // base.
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

    public unsafe OCShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg(void* handle,
                                                                                  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
      : base(((OCDummy)null))
    {
      // Follows the same copy steps as the one-argument constructor, but stores the caller's
      // isOwner instead of true.
      bool flag = false;
      try
      {
        global::Handle_ShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg* ptr = ((global::Handle_ShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg*)(global::Module1.bzye(8uL)));
        bool flag2 = false;
        global::Handle_ShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg* ptr2;
        global::Handle_ShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg* ptr3;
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

    public unsafe OCShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg(OCDummy dummy)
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
    public unsafe global::Handle_ShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg* GetHandle()
    {
      global::Handle_ShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg* result = ((
        global::Handle_ShapeExtend_DataMapNodeOfDataMapOfTransientListOfMsg*)NativeHandle);
      return result;
    }
  }
}
