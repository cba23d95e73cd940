/*
 * Wraps a native Handle_StepBasic_PlaneAngleUnit as a subclass of OCStepBasic_NamedUnit. Pointer
 * constructors never keep the caller's pointer. Instead they copy the 8 bytes it points at into a
 * slot from Module1.cwns, pass that slot to Module1.cwnp and store it in NativeHandle. If
 * something throws, finally blocks hand the slot to ___CxxCallUnwindDelDtor and dispose the base.
 * GetHandle returns NativeHandle under the handle type.
 */
namespace VelreNex
{
  public class OCStepBasic_PlaneAngleUnit : OCStepBasic_NamedUnit
  {
    public unsafe OCStepBasic_PlaneAngleUnit(void* handle)
        : base((VelreNex.OCDummy) null)
    {
      // Guards the whole constructor body; while it is false, the outer finally calls
      // base.Dispose(true).
      bool constructed = false;
      try
      {
        global::Handle_StepBasic_PlaneAngleUnit* ptr = (global::Handle_StepBasic_PlaneAngleUnit*) global::Module1.cwns(8UL);
        // Guards the copy; while it is false, the inner finally passes ptr to
        // ___CxxCallUnwindDelDtor with avnj.
        bool copied = false;
        global::Handle_StepBasic_PlaneAngleUnit* handleCopy;
        global::Handle_StepBasic_PlaneAngleUnit* newHandle;
        try
        {
          // A null from cwns is not an error here: the wrapper ends up with a null NativeHandle
          // but still gets its ownership flag.
          if (ptr != null)
          {
            *(long*)ptr = *(long*) handle;
            global::Module1.cwnp((global::Handle_Standard_Transient*) ptr);
            handleCopy = ptr;
          }
          else
            handleCopy = (global::Handle_StepBasic_PlaneAngleUnit*) 0L;
          newHandle = handleCopy;
          copied = true;
        }
        finally
        {
          if (!copied)
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) ptr);
        }
        NativeHandle = (void*) newHandle;
        // Ownership is always true for this constructor.
        _isOwner = true;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }
    public unsafe OCStepBasic_PlaneAngleUnit(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        : base((VelreNex.OCDummy) null)
    {
      bool constructed = false;
      try
      {
        global::Handle_StepBasic_PlaneAngleUnit* ptr = (global::Handle_StepBasic_PlaneAngleUnit*) global::Module1.cwns(8UL);
        bool copied = false;
        global::Handle_StepBasic_PlaneAngleUnit* handleCopy;
        global::Handle_StepBasic_PlaneAngleUnit* newHandle;
        try
        {
          if (ptr != null)
          {
            *(long*)ptr = *(long*) handle;
            global::Module1.cwnp((global::Handle_Standard_Transient*) ptr);
            handleCopy = ptr;
          }
          else
            handleCopy = (global::Handle_StepBasic_PlaneAngleUnit*) 0L;
          newHandle = handleCopy;
          copied = true;
        }
        finally
        {
          if (!copied)
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) ptr);
        }
        NativeHandle = (void*) newHandle;
        // Unlike the one-argument form, ownership is taken from the caller.
        _isOwner = isOwner;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }
    public unsafe OCStepBasic_PlaneAngleUnit(OCDummy dummy)
        : base((VelreNex.OCDummy) dummy)
    {
      bool constructed = false;
      try
      {
        // The dummy path requests no slot, so a failure here has only the base to dispose.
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
    public unsafe global::Handle_StepBasic_PlaneAngleUnit* GetHandle()
    {
      // Unchecked, so it returns null after the dummy constructor or after a null slot.
      global::Handle_StepBasic_PlaneAngleUnit* tmp = (global::Handle_StepBasic_PlaneAngleUnit*) NativeHandle;
      return tmp;
    }
  }
}
