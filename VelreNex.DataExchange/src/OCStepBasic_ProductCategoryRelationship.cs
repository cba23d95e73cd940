/*
 * Wraps a native Handle_StepBasic_ProductCategoryRelationship over OCMMgt_TShared. Both pointer
 * constructors build the base from a null dummy and take an 8-byte slot from Module1.cwns. They
 * copy the caller's 8-byte handle value into the slot, call Module1.cwnp on it, and store the slot
 * and an ownership flag in NativeHandle and _isOwner. The dummy constructor sets NativeHandle to
 * null, and GetHandle reads it back unchecked.
 */
namespace VelreNex
{
  public class OCStepBasic_ProductCategoryRelationship : OCMMgt_TShared
  {
    public unsafe OCStepBasic_ProductCategoryRelationship(void* handle)
        : base((VelreNex.OCDummy) null)
    {
      // Outer guard: it stays false until both fields are set, so a throw anywhere in the body
      // disposes the base.
      bool constructed = false;
      try
      {
        global::Handle_StepBasic_ProductCategoryRelationship* ptr = (global::Handle_StepBasic_ProductCategoryRelationship*) global::Module1.cwns(8UL);
        // Inner guard: it stays false until the slot holds the copied value and cwnp has returned.
        bool copied = false;
        global::Handle_StepBasic_ProductCategoryRelationship* handleCopy;
        global::Handle_StepBasic_ProductCategoryRelationship* newHandle;
        try
        {
          // The caller's handle is dereferenced only inside this branch, so with a null slot even
          // a null handle is never read.
          if (ptr != null)
          {
            *(long*)ptr = *(long*) handle;
            global::Module1.cwnp((global::Handle_Standard_Transient*) ptr);
            handleCopy = ptr;
          }
          else
            handleCopy = (global::Handle_StepBasic_ProductCategoryRelationship*) 0L;
          newHandle = handleCopy;
          copied = true;
        }
        finally
        {
          if (!copied)
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) ptr);
        }
        NativeHandle = (void*) newHandle;
        // The one-argument form always owns the result.
        _isOwner = true;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }
    public unsafe OCStepBasic_ProductCategoryRelationship(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        : base((VelreNex.OCDummy) null)
    {
      bool constructed = false;
      try
      {
        global::Handle_StepBasic_ProductCategoryRelationship* ptr = (global::Handle_StepBasic_ProductCategoryRelationship*) global::Module1.cwns(8UL);
        bool copied = false;
        global::Handle_StepBasic_ProductCategoryRelationship* handleCopy;
        global::Handle_StepBasic_ProductCategoryRelationship* newHandle;
        try
        {
          if (ptr != null)
          {
            *(long*)ptr = *(long*) handle;
            global::Module1.cwnp((global::Handle_Standard_Transient*) ptr);
            handleCopy = ptr;
          }
          else
            handleCopy = (global::Handle_StepBasic_ProductCategoryRelationship*) 0L;
          newHandle = handleCopy;
          copied = true;
        }
        finally
        {
          if (!copied)
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) ptr);
        }
        NativeHandle = (void*) newHandle;
        // Ownership comes from the caller, while the copied slot is stored the same way in both
        // constructors.
        _isOwner = isOwner;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }
    public unsafe OCStepBasic_ProductCategoryRelationship(OCDummy dummy)
        : base((VelreNex.OCDummy) dummy)
    {
      bool constructed = false;
      try
      {
        // The dummy path never calls cwns, so there is nothing to hand to ___CxxCallUnwindDelDtor.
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
    public unsafe global::Handle_StepBasic_ProductCategoryRelationship* GetHandle()
    {
      // Null for a dummy-built wrapper or when cwns returned null.
      global::Handle_StepBasic_ProductCategoryRelationship* tmp = (global::Handle_StepBasic_ProductCategoryRelationship*) NativeHandle;
      return tmp;
    }
  }
}
