/*
 * Wraps a native Handle_StepBasic_PersonAndOrganizationRole on top of OCMMgt_TShared. Each pointer
 * constructor builds the base with a null dummy and reads 8 bytes from the caller's handle into a
 * new slot from Module1.cwns. It passes the slot to Module1.cwnp and stores the slot, not the
 * caller's pointer, in NativeHandle. The OCDummy constructor stores null, and GetHandle casts
 * NativeHandle back to the handle type.
 */
namespace VelreNex
{
  public class OCStepBasic_PersonAndOrganizationRole : OCMMgt_TShared
  {
    public unsafe OCStepBasic_PersonAndOrganizationRole(void* handle)
        : base((VelreNex.OCDummy) null)
    {
      // Becomes true only after NativeHandle and _isOwner are set. Any exception before that makes
      // the outer finally call base.Dispose(true).
      bool constructed = false;
      try
      {
        // The 8UL matches the one long written into the slot below.
        global::Handle_StepBasic_PersonAndOrganizationRole* ptr = (global::Handle_StepBasic_PersonAndOrganizationRole*) global::Module1.cwns(8UL);
        bool copied = false;
        global::Handle_StepBasic_PersonAndOrganizationRole* handleCopy;
        global::Handle_StepBasic_PersonAndOrganizationRole* newHandle;
        try
        {
          // If cwns gives null, handle is never read, NativeHandle becomes null, and construction
          // still succeeds.
          if (ptr != null)
          {
            *(long*)ptr = *(long*) handle;
            global::Module1.cwnp((global::Handle_Standard_Transient*) ptr);
            handleCopy = ptr;
          }
          else
            handleCopy = (global::Handle_StepBasic_PersonAndOrganizationRole*) 0L;
          newHandle = handleCopy;
          copied = true;
        }
        finally
        {
          // Reached with copied false only when the read of handle or the cwnp call threw. In that
          // case ptr is handed to ___CxxCallUnwindDelDtor with avnj before the exception moves on.
          if (!copied)
            global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&global::Module1.avnj), (void*) ptr);
        }
        NativeHandle = (void*) newHandle;
        _isOwner = true;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }
    public unsafe OCStepBasic_PersonAndOrganizationRole(void* handle, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        : base((VelreNex.OCDummy) null)
    {
      bool constructed = false;
      try
      {
        global::Handle_StepBasic_PersonAndOrganizationRole* ptr = (global::Handle_StepBasic_PersonAndOrganizationRole*) global::Module1.cwns(8UL);
        bool copied = false;
        global::Handle_StepBasic_PersonAndOrganizationRole* handleCopy;
        global::Handle_StepBasic_PersonAndOrganizationRole* newHandle;
        try
        {
          if (ptr != null)
          {
            *(long*)ptr = *(long*) handle;
            global::Module1.cwnp((global::Handle_Standard_Transient*) ptr);
            handleCopy = ptr;
          }
          else
            handleCopy = (global::Handle_StepBasic_PersonAndOrganizationRole*) 0L;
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
    public unsafe OCStepBasic_PersonAndOrganizationRole(OCDummy dummy)
        : base((VelreNex.OCDummy) dummy)
    {
      bool constructed = false;
      try
      {
        // Nothing native is read here, and _isOwner is left as the base set it.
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
    public unsafe global::Handle_StepBasic_PersonAndOrganizationRole* GetHandle()
    {
      // Returns null for a dummy-built wrapper or when cwns gave null.
      global::Handle_StepBasic_PersonAndOrganizationRole* tmp = (global::Handle_StepBasic_PersonAndOrganizationRole*) NativeHandle;
      return tmp;
    }
  }
}
