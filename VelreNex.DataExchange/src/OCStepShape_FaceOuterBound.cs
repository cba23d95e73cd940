/*
 * Wraps a native Handle_StepShape_FaceOuterBound, building on OCStepShape_FaceBound. Each pointer
 * constructor first runs OCStepShape_FaceBound's OCDummy constructor, which sets NativeHandle to
 * null. It then allocates an 8-byte block, copies the caller's handle value into it, passes it to
 * Handle_Standard_Transient_BeginScope, and stores it with the given ownership flag.
 */
namespace VelreNex
{
  public class OCStepShape_FaceOuterBound : VelreNex.OCStepShape_FaceBound
  {
    public unsafe OCStepShape_FaceOuterBound(void* handle) :
        base(((VelreNex.OCDummy)null))
    {
      bool constructed = false;
      try
      {
        // A single 8-byte allocation, matching the one long that is copied. A null return makes
        // NativeHandle null without throwing.
        Handle_StepShape_FaceOuterBound* newHandle = (Handle_StepShape_FaceOuterBound*) Module1.OperatorNew(8ul);
        bool copied = false;
        Handle_StepShape_FaceOuterBound* result;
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
        // constructed is false only if something above threw. In that case base.Dispose(true)
        // cleans up before the exception propagates.
        if (!constructed)
          base.Dispose(true);
      }
    }

    public unsafe OCStepShape_FaceOuterBound(void* handle, bool isOwner) :
        base(((VelreNex.OCDummy)null))
    {
      bool constructed = false;
      try
      {
        Handle_StepShape_FaceOuterBound* newHandle = (Handle_StepShape_FaceOuterBound*) Module1.OperatorNew(8ul);
        bool copied = false;
        Handle_StepShape_FaceOuterBound* result;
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

    public unsafe OCStepShape_FaceOuterBound(OCDummy dummy) :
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
    /// The new modifier hides OCStepShape_FaceBound.GetHandle. Both read the same NativeHandle and
    /// differ only in the pointer type they return.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public new unsafe Handle_StepShape_FaceOuterBound* GetHandle()
    {
      return (Handle_StepShape_FaceOuterBound*) this.NativeHandle;
    }
  }
}
