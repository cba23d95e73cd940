/*
 * Gives managed code a wrapper around a native Handle_StepShape_FaceBasedSurfaceModel. Both
 * pointer constructors allocate an 8-byte block, copy the caller's handle value into it, run
 * Handle_Standard_Transient_BeginScope on it, and keep the block in NativeHandle. Two nested
 * try/finally guards either free the block or dispose the base part if a step throws. The OCDummy
 * constructor creates the object with no handle at all.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCStepShape_FaceBasedSurfaceModel : VelreNex.OCStepGeom_GeometricRepresentationItem
  {
    public unsafe OCStepShape_FaceBasedSurfaceModel(void* handle) :
        base(((VelreNex.OCDummy)null))
    {
      bool constructed = false;
      try
      {
        // Allocated outside the inner try. A throw from OperatorNew therefore skips the block
        // cleanup and goes straight to the outer finally, where constructed is still false.
        Handle_StepShape_FaceBasedSurfaceModel* newHandle = (Handle_StepShape_FaceBasedSurfaceModel*) Module1.OperatorNew(8ul);
        bool copied = false;
        Handle_StepShape_FaceBasedSurfaceModel* result;
        try
        {
          // For example, if the caller's handle holds the 8-byte value P, the new block holds P
          // after the copy. The caller's block is left untouched.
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

    public unsafe OCStepShape_FaceBasedSurfaceModel(void* handle, bool isOwner) :
        base(((VelreNex.OCDummy)null))
    {
      bool constructed = false;
      try
      {
        Handle_StepShape_FaceBasedSurfaceModel* newHandle = (Handle_StepShape_FaceBasedSurfaceModel*) Module1.OperatorNew(8ul);
        bool copied = false;
        Handle_StepShape_FaceBasedSurfaceModel* result;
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
    /// Builds the object with no native handle, so GetHandle then returns null.
    /// </summary>
    public unsafe OCStepShape_FaceBasedSurfaceModel(OCDummy dummy) :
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
    /// Returns the wrapper's own copy of the handle, not the pointer originally passed to the
    /// constructor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepShape_FaceBasedSurfaceModel* GetHandle()
    {
      return (Handle_StepShape_FaceBasedSurfaceModel*) this.NativeHandle;
    }
  }
}
