/*
 * Wraps a native Handle_StepShape_SweptFaceSolid and acts as the base of
 * OCStepShape_ExtrudedFaceSolid. The pointer constructors copy the caller's 8-byte handle value
 * into a block from Module1.OperatorNew, pass it to Handle_Standard_Transient_BeginScope, and
 * store it in NativeHandle. Nested finally blocks free the block if the copy throws and call
 * base.Dispose(true) if the constructor does not finish.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCStepShape_SweptFaceSolid : VelreNex.OCStepShape_SolidModel
  {
    public unsafe OCStepShape_SweptFaceSolid(void* handle) :
        base(((VelreNex.OCDummy)null))
    {
      bool constructed = false;
      try
      {
        // If OperatorNew returns null, the else branch below sets result to null and marks the
        // copy done, so NativeHandle ends up null.
        Handle_StepShape_SweptFaceSolid* newHandle = (Handle_StepShape_SweptFaceSolid*) Module1.OperatorNew(8ul);
        bool copied = false;
        Handle_StepShape_SweptFaceSolid* result;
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
          // copied stays false only when the copy or BeginScope threw. OperatorDelete then
          // releases the block.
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

    public unsafe OCStepShape_SweptFaceSolid(void* handle, bool isOwner) :
        base(((VelreNex.OCDummy)null))
    {
      bool constructed = false;
      try
      {
        Handle_StepShape_SweptFaceSolid* newHandle = (Handle_StepShape_SweptFaceSolid*) Module1.OperatorNew(8ul);
        bool copied = false;
        Handle_StepShape_SweptFaceSolid* result;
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
    /// OCStepShape_ExtrudedFaceSolid's pointer constructors start here with a null dummy, get a
    /// null NativeHandle, and then replace it with their own copy.
    /// </summary>
    public unsafe OCStepShape_SweptFaceSolid(OCDummy dummy) :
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
    /// OCStepShape_ExtrudedFaceSolid declares its own GetHandle that hides this one, and both read
    /// the same NativeHandle.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepShape_SweptFaceSolid* GetHandle()
    {
      return (Handle_StepShape_SweptFaceSolid*) this.NativeHandle;
    }
  }
}
