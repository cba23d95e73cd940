/*
 * Wraps a native message registrator under OCShapeExtend_BasicMsgRegistrator. The handle
 * constructors do not store handle itself. They copy the long it points to into a new block from
 * Module1.bzye, pass that block to Module1.bzyc, and keep the block as NativeHandle. GetHandle
 * returns that block cast to Handle_ShapeExtend_MsgRegistrator. The OCDummy constructor leaves
 * NativeHandle null and copies nothing.
 */
namespace VelreNex
{
  public class OCShapeExtend_MsgRegistrator : OCShapeExtend_BasicMsgRegistrator
  {
    public unsafe OCShapeExtend_MsgRegistrator(void* handle)
      : base(((OCDummy)null))
    {
      bool flag = false;
      try
      {
        // Reads one long from handle below, so handle must reference 8 readable bytes. The 8 given
        // to bzye matches that single value.
        global::Handle_ShapeExtend_MsgRegistrator* ptr = ((global::Handle_ShapeExtend_MsgRegistrator*)(
          global::Module1.bzye(8uL)));
        bool flag2 = false;
        global::Handle_ShapeExtend_MsgRegistrator* ptr2;
        global::Handle_ShapeExtend_MsgRegistrator* ptr3;
        try
        {
          // When bzye returns null, neither the copy nor bzyc runs, and NativeHandle is set to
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
          // Reached only if the copy or bzyc threw before flag2 was set. ptr is handed with akeo
          // to ___CxxCallUnwindDelDtor, and the outer finally then disposes the base.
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

    public unsafe OCShapeExtend_MsgRegistrator(void* handle,
                                                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
      : base(((OCDummy)null))
    {
      // Copies the handle exactly as the one-argument constructor does. The sole difference is
      // that _isOwner comes from the caller.
      bool flag = false;
      try
      {
        global::Handle_ShapeExtend_MsgRegistrator* ptr = ((global::Handle_ShapeExtend_MsgRegistrator*)(global::Module1.bzye(8uL)));
        bool flag2 = false;
        global::Handle_ShapeExtend_MsgRegistrator* ptr2;
        global::Handle_ShapeExtend_MsgRegistrator* ptr3;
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

    public unsafe OCShapeExtend_MsgRegistrator(OCDummy dummy)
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
    public unsafe global::Handle_ShapeExtend_MsgRegistrator* GetHandle()
    {
      global::Handle_ShapeExtend_MsgRegistrator* result = ((global::Handle_ShapeExtend_MsgRegistrator*)NativeHandle);
      return result;
    }
  }
}
