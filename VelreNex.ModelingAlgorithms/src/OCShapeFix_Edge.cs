/*
 * Wraps a native edge-fixing object under OCMMgt_TShared. The handle constructors copy the long at
 * handle into a new block from Module1.bzye, pass that block to Module1.bzyc, and keep the block
 * as NativeHandle. GetHandle hands back this block as a Handle_ShapeFix_Edge pointer. The OCDummy
 * constructor leaves NativeHandle null.
 */
namespace VelreNex
{
  public class OCShapeFix_Edge : OCMMgt_TShared
  {
    public unsafe OCShapeFix_Edge(void* handle)
      : base(((OCDummy)null))
    {
      bool flag = false;
      try
      {
        // Exactly one long is read from handle, so handle must point to 8 readable bytes. The size
        // given to bzye is 8 to match.
        global::Handle_ShapeFix_Edge* ptr = ((global::Handle_ShapeFix_Edge*)(global::Module1.bzye(8uL)));
        bool flag2 = false;
        global::Handle_ShapeFix_Edge* ptr2;
        global::Handle_ShapeFix_Edge* ptr3;
        try
        {
          // If bzye returns null, no copy or bzyc happens, and NativeHandle is stored as null.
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
          // Runs only when the copy or bzyc threw. ptr is passed with akeo to
          // ___CxxCallUnwindDelDtor, and the outer finally then disposes the base.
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

    public unsafe OCShapeFix_Edge(void* handle,
                                         [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
      : base(((OCDummy)null))
    {
      bool flag = false;
      try
      {
        global::Handle_ShapeFix_Edge* ptr = ((global::Handle_ShapeFix_Edge*)(global::Module1.bzye(8uL)));
        bool flag2 = false;
        global::Handle_ShapeFix_Edge* ptr2;
        global::Handle_ShapeFix_Edge* ptr3;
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

    public unsafe OCShapeFix_Edge(OCDummy dummy)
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
    public unsafe global::Handle_ShapeFix_Edge* GetHandle()
    {
      global::Handle_ShapeFix_Edge* result = ((
        global::Handle_ShapeFix_Edge*)NativeHandle);
      return result;
    }
  }
}
