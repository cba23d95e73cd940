/*
 * Wraps a native Handle_StepBasic_Product over OCMMgt_TShared. A pointer constructor copies the
 * 8-byte value at the caller's handle into a new slot from Module1.cwns and calls Module1.cwnp on
 * the slot. It then stores the slot in NativeHandle with the ownership flag. If any of this
 * throws, finally blocks hand the slot to ___CxxCallUnwindDelDtor and dispose the base. The
 * OCDummy constructor stores null.
 */
namespace VelreNex
{
  public class OCStepBasic_Product : OCMMgt_TShared
  {
    /// <summary>
    /// The base is built from a null dummy first, so the base constructor is never given this
    /// handle.
    /// </summary>
    public unsafe OCStepBasic_Product(void* handle)
        : base((VelreNex.OCDummy) null)
    {
      bool constructed = false;
      try
      {
        global::Handle_StepBasic_Product* ptr = (global::Handle_StepBasic_Product*) global::Module1.cwns(8UL);
        bool copied = false;
        global::Handle_StepBasic_Product* handleCopy;
        global::Handle_StepBasic_Product* newHandle;
        try
        {
          // Whenever cwns returns a slot, the caller's handle must point to 8 readable bytes; it
          // is read only in that case.
          if (ptr != null)
          {
            *(long*)ptr = *(long*) handle;
            global::Module1.cwnp((global::Handle_Standard_Transient*) ptr);
            handleCopy = ptr;
          }
          else
            handleCopy = (global::Handle_StepBasic_Product*) 0L;
          newHandle = handleCopy;
          // Set after the copy and cwnp have both returned; from here on the inner finally does
          // nothing.
          copied = true;
        }
        finally
        {
          if (!copied)
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) ptr);
        }
        NativeHandle = (void*) newHandle;
        _isOwner = true;
        constructed = true;
      }
      finally
      {
        // On failure the base is disposed before the exception leaves the constructor, so no
        // half-built wrapper is returned.
        if (!constructed)
          base.Dispose(true);
      }
    }
    public unsafe OCStepBasic_Product(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        : base((VelreNex.OCDummy) null)
    {
      bool constructed = false;
      try
      {
        global::Handle_StepBasic_Product* ptr = (global::Handle_StepBasic_Product*) global::Module1.cwns(8UL);
        bool copied = false;
        global::Handle_StepBasic_Product* handleCopy;
        global::Handle_StepBasic_Product* newHandle;
        try
        {
          if (ptr != null)
          {
            *(long*)ptr = *(long*) handle;
            global::Module1.cwnp((global::Handle_Standard_Transient*) ptr);
            handleCopy = ptr;
          }
          else
            handleCopy = (global::Handle_StepBasic_Product*) 0L;
          newHandle = handleCopy;
          copied = true;
        }
        finally
        {
          if (!copied)
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) ptr);
        }
        NativeHandle = (void*) newHandle;
        _isOwner = isOwner;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }
    public unsafe OCStepBasic_Product(OCDummy dummy)
        : base((VelreNex.OCDummy) dummy)
    {
      bool constructed = false;
      try
      {
        // With no slot to fill, only the null pointer is stored.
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
    public unsafe global::Handle_StepBasic_Product* GetHandle()
    {
      // Unchecked cast, so it returns null after the dummy constructor.
      global::Handle_StepBasic_Product* tmp = (global::Handle_StepBasic_Product*) NativeHandle;
      return tmp;
    }
  }
}
