/*
 * Wraps a native Handle_StepShape_FaceBound and also serves as the base of
 * OCStepShape_FaceOuterBound, whose constructors pass through the OCDummy constructor here. The
 * pointer constructors store in NativeHandle a newly allocated copy of the caller's 8-byte handle,
 * after passing it to Handle_Standard_Transient_BeginScope. The OCDummy constructor leaves
 * NativeHandle null.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCStepShape_FaceBound : VelreNex.OCStepShape_TopologicalRepresentationItem
  {
    public unsafe OCStepShape_FaceBound(void* handle) :
        base(((VelreNex.OCDummy)null))
    {
      bool constructed = false;
      try
      {
        // Size 8 matches the one long copied from handle. The cast only types the raw block.
        Handle_StepShape_FaceBound* newHandle = (Handle_StepShape_FaceBound*) Module1.OperatorNew(8ul);
        bool copied = false;
        Handle_StepShape_FaceBound* result;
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
          // Frees the raw block allocated above when copying or BeginScope threw before copied
          // became true.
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

    public unsafe OCStepShape_FaceBound(void* handle, bool isOwner) :
        base(((VelreNex.OCDummy)null))
    {
      bool constructed = false;
      try
      {
        Handle_StepShape_FaceBound* newHandle = (Handle_StepShape_FaceBound*) Module1.OperatorNew(8ul);
        bool copied = false;
        Handle_StepShape_FaceBound* result;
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

    /// <summary>
    /// Sets NativeHandle to null after the base OCDummy constructor. OCStepShape_FaceOuterBound's
    /// pointer constructors run this first and then allocate their own copy.
    /// </summary>
    public unsafe OCStepShape_FaceBound(OCDummy dummy) :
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
    /// OCStepShape_FaceOuterBound hides this method with its own GetHandle. Through a
    /// FaceBound-typed reference, this version still runs and returns the same address typed as
    /// Handle_StepShape_FaceBound.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepShape_FaceBound* GetHandle()
    {
      return (Handle_StepShape_FaceBound*) this.NativeHandle;
    }
  }
}
