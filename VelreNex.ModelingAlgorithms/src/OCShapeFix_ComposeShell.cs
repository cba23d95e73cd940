/*
 * Wraps a native shell-composition object under OCShapeFix_Root and exposes one setting,
 * ClosedMode. The handle constructors copy the long at handle into a new block from Module1.bzye,
 * pass it to Module1.bzyc, and store the block as NativeHandle. ClosedMode reads that stored long
 * back through GetHandle and hands it to Module1.cjnr. It then reads or writes the int at the
 * address cjnr returns. The OCDummy constructor leaves NativeHandle null.
 */
namespace VelreNex
{
  public class OCShapeFix_ComposeShell : OCShapeFix_Root
  {
    public unsafe OCShapeFix_ComposeShell(void* handle)
      : base(((OCDummy)null))
    {
      bool flag = false;
      try
      {
        // handle must point to 8 readable bytes, because one long is copied from it. The 8 passed
        // to bzye matches.
        global::Handle_ShapeFix_ComposeShell* ptr = ((global::Handle_ShapeFix_ComposeShell*)(
          global::Module1.bzye(8uL)));
        bool flag2 = false;
        global::Handle_ShapeFix_ComposeShell* ptr2;
        global::Handle_ShapeFix_ComposeShell* ptr3;
        try
        {
          // A null block from bzye skips the copy and bzyc, and leaves NativeHandle null.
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
          // Runs only if the copy or bzyc threw. ptr is passed with akeo to
          // ___CxxCallUnwindDelDtor before the outer finally disposes the base.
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

    /// <summary>
    /// Same copy as above, with ownership taken from isOwner.
    /// </summary>
    public unsafe OCShapeFix_ComposeShell(void* handle,
                                                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
      : base(((OCDummy)null))
    {
      bool flag = false;
      try
      {
        global::Handle_ShapeFix_ComposeShell* ptr = ((global::Handle_ShapeFix_ComposeShell*)(global::Module1.bzye(8uL)));
        bool flag2 = false;
        global::Handle_ShapeFix_ComposeShell* ptr2;
        global::Handle_ShapeFix_ComposeShell* ptr3;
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

    /// <summary>
    /// Creates a wrapper with a null NativeHandle. ClosedMode dereferences the handle, so it needs
    /// a wrapper built from a real handle.
    /// </summary>
    public unsafe OCShapeFix_ComposeShell(OCDummy dummy)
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

    public unsafe bool ClosedMode
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        bool result;
        // Each access fetches the handle again. The long stored at NativeHandle is what cjnr
        // receives, not NativeHandle itself.
        global::Handle_ShapeFix_ComposeShell* handle = GetHandle();
        // The int at the address cjnr returns is widened to uint and converted. For example, a
        // stored 1 comes back as true.
        result = (OCConverter.StandardBooleanToBoolean((uint)(*(int*)(global::Module1.cjnr(*(long*)handle)))));
        return result;
      }

      [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      set
      {
        // Writes the same int the getter reads: true stores 1 and false stores 0, so setting false
        // and then reading gives back the conversion of 0.
        global::Handle_ShapeFix_ComposeShell* handle = GetHandle();
        *(int*)(global::Module1.cjnr(*(long*)handle)) = (value) ? (int)1 : (int)0;
      }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::Handle_ShapeFix_ComposeShell* GetHandle()
    {
      global::Handle_ShapeFix_ComposeShell* result = ((global::Handle_ShapeFix_ComposeShell*)NativeHandle);
      return result;
    }
  }
}
