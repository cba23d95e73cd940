/*
 * Wraps a native Handle_StepBasic_ProductCategory over OCMMgt_TShared. The handle constructors
 * take a pointer to an existing handle and copy its 8 bytes into a separate slot from
 * Module1.cwns. They run Module1.cwnp on that slot and keep it in NativeHandle, so the caller's
 * handle is only read. The OCDummy constructor leaves NativeHandle null, and GetHandle casts
 * whatever is stored.
 */
namespace VelreNex
{
  public class OCStepBasic_ProductCategory : OCMMgt_TShared
  {
    public unsafe OCStepBasic_ProductCategory(void* handle)
        : base((VelreNex.OCDummy) null)
    {
      bool constructed = false;
      try
      {
        // Requests 8 bytes, the size of the one long copied into the slot.
        global::Handle_StepBasic_ProductCategory* ptr = (global::Handle_StepBasic_ProductCategory*) global::Module1.cwns(8UL);
        bool copied = false;
        global::Handle_StepBasic_ProductCategory* handleCopy;
        global::Handle_StepBasic_ProductCategory* newHandle;
        try
        {
          // Example: if cwns returns null, handleCopy and NativeHandle are null, constructed
          // becomes true, and no exception is raised.
          if (ptr != null)
          {
            *(long*)ptr = *(long*) handle;
            global::Module1.cwnp((global::Handle_Standard_Transient*) ptr);
            handleCopy = ptr;
          }
          else
            handleCopy = (global::Handle_StepBasic_ProductCategory*) 0L;
          newHandle = handleCopy;
          copied = true;
        }
        finally
        {
          // copied is false only if the read or cwnp threw, in which case ptr is passed to
          // ___CxxCallUnwindDelDtor with avnj.
          if (!copied)
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) ptr);
        }
        NativeHandle = (void*) newHandle;
        _isOwner = true;
        constructed = true;
      }
      finally
      {
        // Covers failures anywhere in the body, including after the unwind step above, by
        // disposing the base.
        if (!constructed)
          base.Dispose(true);
      }
    }
    public unsafe OCStepBasic_ProductCategory(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        : base((VelreNex.OCDummy) null)
    {
      bool constructed = false;
      try
      {
        global::Handle_StepBasic_ProductCategory* ptr = (global::Handle_StepBasic_ProductCategory*) global::Module1.cwns(8UL);
        bool copied = false;
        global::Handle_StepBasic_ProductCategory* handleCopy;
        global::Handle_StepBasic_ProductCategory* newHandle;
        try
        {
          if (ptr != null)
          {
            *(long*)ptr = *(long*) handle;
            global::Module1.cwnp((global::Handle_Standard_Transient*) ptr);
            handleCopy = ptr;
          }
          else
            handleCopy = (global::Handle_StepBasic_ProductCategory*) 0L;
          newHandle = handleCopy;
          copied = true;
        }
        finally
        {
          if (!copied)
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) ptr);
        }
        NativeHandle = (void*) newHandle;
        // Same copy as the one-argument form; only the ownership flag differs.
        _isOwner = isOwner;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }
    /// <summary>
    /// Builds the base from the given dummy instead of null and requests no slot.
    /// </summary>
    public unsafe OCStepBasic_ProductCategory(OCDummy dummy)
        : base((VelreNex.OCDummy) dummy)
    {
      bool constructed = false;
      try
      {
        NativeHandle = (void*) 0;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::Handle_StepBasic_ProductCategory* GetHandle()
    {
      // A wrapper built from OCDummy returns null here.
      global::Handle_StepBasic_ProductCategory* tmp = (global::Handle_StepBasic_ProductCategory*) NativeHandle;
      return tmp;
    }
  }
}
