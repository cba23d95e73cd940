/*
 * Wraps a native Handle_StepShape_FacetedBrep as a subclass of OCStepShape_ManifoldSolidBrep. The
 * pointer constructors ask the base for an empty setup with a null OCDummy, then build their own
 * handle: an 8-byte block holding the caller's handle value, passed through
 * Handle_Standard_Transient_BeginScope. They keep that block in NativeHandle together with the
 * ownership flag.
 */
namespace VelreNex
{
  public class OCStepShape_FacetedBrep : VelreNex.OCStepShape_ManifoldSolidBrep
  {
    public unsafe OCStepShape_FacetedBrep(void* handle) :
        base(((VelreNex.OCDummy)null))
    {
      bool constructed = false;
      try
      {
        // Allocated before the inner try, so only the copy and BeginScope steps are covered by the
        // block cleanup below.
        Handle_StepShape_FacetedBrep* newHandle = (Handle_StepShape_FacetedBrep*) Module1.OperatorNew(8ul);
        bool copied = false;
        Handle_StepShape_FacetedBrep* result;
        try
        {
          if (newHandle != null)
          {
            *(long*) newHandle = *(long*) handle;
            Module1.Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*) newHandle);
            result = newHandle;
          }
          else
            result = null;
          copied = true;
        }
        finally
        {
          if (!copied)
            Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OperatorDelete), (void*) newHandle);
        }
        this.NativeHandle = (void*) result;
        this._isOwner = true;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// isOwner is stored as given. The handle value is copied either way, so the caller's handle
    /// remains the caller's to release.
    /// </summary>
    public unsafe OCStepShape_FacetedBrep(void* handle, bool isOwner) :
        base(((VelreNex.OCDummy)null))
    {
      bool constructed = false;
      try
      {
        Handle_StepShape_FacetedBrep* newHandle = (Handle_StepShape_FacetedBrep*) Module1.OperatorNew(8ul);
        bool copied = false;
        Handle_StepShape_FacetedBrep* result;
        try
        {
          if (newHandle != null)
          {
            *(long*) newHandle = *(long*) handle;
            Module1.Handle_Standard_Transient_BeginScope((Handle_Standard_Transient*) newHandle);
            result = newHandle;
          }
          else
            result = null;
          copied = true;
        }
        finally
        {
          // Frees the block when copying threw, so a partly built handle never reaches
          // NativeHandle.
          if (!copied)
            Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OperatorDelete), (void*) newHandle);
        }
        this.NativeHandle = (void*) result;
        this._isOwner = isOwner;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Leaves the object without a native handle, so GetHandle returns null.
    /// </summary>
    public unsafe OCStepShape_FacetedBrep(OCDummy dummy) :
        base(dummy)
    {
      bool constructed = false;
      try
      {
        this.NativeHandle = null;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Casts the wrapper's own 8-byte copy, not the caller's original handle.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe Handle_StepShape_FacetedBrep* GetHandle()
    {
      return (Handle_StepShape_FacetedBrep*) this.NativeHandle;
    }
  }
}
