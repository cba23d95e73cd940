/*
 * Exposes a native Handle_StepBasic_PlaneAngleMeasureWithUnit as a subclass of
 * OCStepBasic_MeasureWithUnit. The base is first built from a null OCDummy. A pointer constructor
 * then copies the 8-byte handle the caller points at into a fresh slot from Module1.cwns, runs
 * Module1.cwnp on that slot and keeps the slot in NativeHandle. If a step throws, nested
 * try/finally blocks hand the slot to ___CxxCallUnwindDelDtor and dispose the base.
 */
namespace VelreNex
{
  public class OCStepBasic_PlaneAngleMeasureWithUnit : OCStepBasic_MeasureWithUnit
  {
    public unsafe OCStepBasic_PlaneAngleMeasureWithUnit(void* handle)
        : base((VelreNex.OCDummy) null)
    {
      bool constructed = false;
      try
      {
        // The slot is 8 bytes, the size of the long copied into it; the caller's handle keeps its
        // own storage.
        global::Handle_StepBasic_PlaneAngleMeasureWithUnit* ptr = (global::Handle_StepBasic_PlaneAngleMeasureWithUnit*) global::Module1.cwns(8UL);
        bool copied = false;
        global::Handle_StepBasic_PlaneAngleMeasureWithUnit* handleCopy;
        global::Handle_StepBasic_PlaneAngleMeasureWithUnit* newHandle;
        try
        {
          if (ptr != null)
          {
            *(long*)ptr = *(long*) handle;
            global::Module1.cwnp((global::Handle_Standard_Transient*) ptr);
            handleCopy = ptr;
          }
          else
            handleCopy = (global::Handle_StepBasic_PlaneAngleMeasureWithUnit*) 0L;
          newHandle = handleCopy;
          copied = true;
        }
        finally
        {
          // Runs only when an exception left the copy unfinished. ptr then goes to
          // ___CxxCallUnwindDelDtor together with avnj, and the outer finally disposes the base
          // next.
          if (!copied)
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) ptr);
        }
        NativeHandle = (void*) newHandle;
        _isOwner = true;
        constructed = true;
      }
      finally
      {
        // Example: a null handle with a non-null slot makes the read throw, so both finally blocks
        // run and no wrapper is returned.
        if (!constructed)
          base.Dispose(true);
      }
    }
    public unsafe OCStepBasic_PlaneAngleMeasureWithUnit(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        : base((VelreNex.OCDummy) null)
    {
      bool constructed = false;
      try
      {
        global::Handle_StepBasic_PlaneAngleMeasureWithUnit* ptr = (global::Handle_StepBasic_PlaneAngleMeasureWithUnit*) global::Module1.cwns(8UL);
        bool copied = false;
        global::Handle_StepBasic_PlaneAngleMeasureWithUnit* handleCopy;
        global::Handle_StepBasic_PlaneAngleMeasureWithUnit* newHandle;
        try
        {
          if (ptr != null)
          {
            *(long*)ptr = *(long*) handle;
            global::Module1.cwnp((global::Handle_Standard_Transient*) ptr);
            handleCopy = ptr;
          }
          else
            handleCopy = (global::Handle_StepBasic_PlaneAngleMeasureWithUnit*) 0L;
          newHandle = handleCopy;
          copied = true;
        }
        finally
        {
          if (!copied)
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) ptr);
        }
        NativeHandle = (void*) newHandle;
        // Identical to the one-argument copy except that ownership comes from isOwner.
        _isOwner = isOwner;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }
    public unsafe OCStepBasic_PlaneAngleMeasureWithUnit(OCDummy dummy)
        : base((VelreNex.OCDummy) dummy)
    {
      bool constructed = false;
      try
      {
        // Only the pointer is assigned; the try/finally here can still dispose the base, but it
        // has no slot to hand off.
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
    public unsafe global::Handle_StepBasic_PlaneAngleMeasureWithUnit* GetHandle()
    {
      global::Handle_StepBasic_PlaneAngleMeasureWithUnit* tmp = (global::Handle_StepBasic_PlaneAngleMeasureWithUnit*) NativeHandle;
      return tmp;
    }
  }
}
