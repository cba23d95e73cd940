/*
 * Wraps a native Handle_StepShape_ExtrudedFaceSolid for managed code, keeping a private 8-byte
 * copy of the caller's handle in NativeHandle. Each pointer constructor first runs
 * OCStepShape_SweptFaceSolid's OCDummy constructor, which sets NativeHandle to null, and then
 * allocates and fills the copy. The OCDummy constructor here leaves NativeHandle null.
 */
namespace VelreNex
{
  public class OCStepShape_ExtrudedFaceSolid : VelreNex.OCStepShape_SweptFaceSolid
  {
    public unsafe OCStepShape_ExtrudedFaceSolid(void* handle) :
        base(((VelreNex.OCDummy)null))
    {
      bool constructed = false;
      try
      {
        // 8 bytes is exactly the size of the single long value copied below. If OperatorNew
        // returns null, result and NativeHandle end up null rather than the constructor failing.
        Handle_StepShape_ExtrudedFaceSolid* newHandle = (Handle_StepShape_ExtrudedFaceSolid*) Module1.OperatorNew(8ul);
        bool copied = false;
        Handle_StepShape_ExtrudedFaceSolid* result;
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
    /// Makes the same copy as the one-argument form. isOwner only sets _isOwner and has no effect
    /// on whether the handle value is copied or passed to Handle_Standard_Transient_BeginScope.
    /// </summary>
    public unsafe OCStepShape_ExtrudedFaceSolid(void* handle, bool isOwner) :
        base(((VelreNex.OCDummy)null))
    {
      bool constructed = false;
      try
      {
        Handle_StepShape_ExtrudedFaceSolid* newHandle = (Handle_StepShape_ExtrudedFaceSolid*) Module1.OperatorNew(8ul);
        bool copied = false;
        Handle_StepShape_ExtrudedFaceSolid* result;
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
        this._isOwner = isOwner;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }

    public unsafe OCStepShape_ExtrudedFaceSolid(OCDummy dummy) :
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
    /// Hides OCStepShape_SweptFaceSolid.GetHandle rather than overriding it, so the pointer type
    /// returned depends on the static type of the reference. Both versions read the same
    /// NativeHandle.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe Handle_StepShape_ExtrudedFaceSolid* GetHandle()
    {
      return (Handle_StepShape_ExtrudedFaceSolid*) this.NativeHandle;
    }
  }
}
