/*
 * Exposes a native Handle_StepBasic_ProductConceptContext through a subclass of
 * OCStepBasic_ApplicationContextElement. The base is built first from a null dummy or the given
 * one. A pointer constructor then copies the 8 bytes at the caller's handle into a new slot from
 * Module1.cwns, calls Module1.cwnp on it and stores it in NativeHandle. If a step throws, two
 * nested try/finally blocks hand the slot to ___CxxCallUnwindDelDtor and then dispose the base.
 */
namespace VelreNex
{
  public class OCStepBasic_ProductConceptContext : OCStepBasic_ApplicationContextElement
  {
    public unsafe OCStepBasic_ProductConceptContext(void* handle)
        : base((VelreNex.OCDummy) null)
    {
      bool constructed = false;
      try
      {
        // The size passed, 8, is the width of the long written into the slot.
        global::Handle_StepBasic_ProductConceptContext* ptr = (global::Handle_StepBasic_ProductConceptContext*) global::Module1.cwns(8UL);
        bool copied = false;
        global::Handle_StepBasic_ProductConceptContext* handleCopy;
        global::Handle_StepBasic_ProductConceptContext* newHandle;
        try
        {
          // When cwns returns null the copy is skipped, which leaves a wrapper with a null
          // NativeHandle rather than raising an exception.
          if (ptr != null)
          {
            *(long*)ptr = *(long*) handle;
            global::Module1.cwnp((global::Handle_Standard_Transient*) ptr);
            handleCopy = ptr;
          }
          else
            handleCopy = (global::Handle_StepBasic_ProductConceptContext*) 0L;
          newHandle = handleCopy;
          copied = true;
        }
        finally
        {
          // Only an exception from the read or from cwnp leaves copied false and brings ptr here.
          if (!copied)
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) ptr);
        }
        NativeHandle = (void*) newHandle;
        _isOwner = true;
        constructed = true;
      }
      finally
      {
        // Runs after the inner finally, so the slot is dealt with before the base is disposed.
        if (!constructed)
          base.Dispose(true);
      }
    }
    public unsafe OCStepBasic_ProductConceptContext(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        : base((VelreNex.OCDummy) null)
    {
      bool constructed = false;
      try
      {
        global::Handle_StepBasic_ProductConceptContext* ptr = (global::Handle_StepBasic_ProductConceptContext*) global::Module1.cwns(8UL);
        bool copied = false;
        global::Handle_StepBasic_ProductConceptContext* handleCopy;
        global::Handle_StepBasic_ProductConceptContext* newHandle;
        try
        {
          if (ptr != null)
          {
            *(long*)ptr = *(long*) handle;
            global::Module1.cwnp((global::Handle_Standard_Transient*) ptr);
            handleCopy = ptr;
          }
          else
            handleCopy = (global::Handle_StepBasic_ProductConceptContext*) 0L;
          newHandle = handleCopy;
          copied = true;
        }
        finally
        {
          if (!copied)
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) ptr);
        }
        NativeHandle = (void*) newHandle;
        // This is the only difference from the one-argument constructor.
        _isOwner = isOwner;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }
    public unsafe OCStepBasic_ProductConceptContext(OCDummy dummy)
        : base((VelreNex.OCDummy) dummy)
    {
      bool constructed = false;
      try
      {
        // No slot is requested, so the handle is simply null.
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
    public unsafe global::Handle_StepBasic_ProductConceptContext* GetHandle()
    {
      // The returned pointer is the wrapper's own slot, not the pointer given to the constructor.
      global::Handle_StepBasic_ProductConceptContext* tmp = (global::Handle_StepBasic_ProductConceptContext*) NativeHandle;
      return tmp;
    }
  }
}
