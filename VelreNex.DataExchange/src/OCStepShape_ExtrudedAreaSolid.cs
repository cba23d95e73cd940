/*
 * Wraps a native Handle_StepShape_ExtrudedAreaSolid in a managed object that keeps its own 8-byte
 * copy of the handle. The pointer constructors bypass the base class's own setup by passing a null
 * OCDummy. They then allocate a block with Module1.OperatorNew, copy the caller's handle value
 * into it, pass it to Handle_Standard_Transient_BeginScope, and store the block in NativeHandle.
 * GetHandle reads that block back with its native type.
 */
using System.ComponentModel;

namespace VelreNex
{
  public class OCStepShape_ExtrudedAreaSolid : VelreNex.OCStepShape_SweptAreaSolid
  {
    /// <summary>
    /// handle is read without a null check, so it must point at a readable 8-byte handle. It stays
    /// the caller's, since only its value is copied.
    /// </summary>
    public unsafe OCStepShape_ExtrudedAreaSolid(void* handle) :
        base(((VelreNex.OCDummy)null))
    {
      bool constructed = false;
      try
      {
        Handle_StepShape_ExtrudedAreaSolid* newHandle = (Handle_StepShape_ExtrudedAreaSolid*) Module1.OperatorNew(8ul);
        bool copied = false;
        Handle_StepShape_ExtrudedAreaSolid* result;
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
          // Runs only when the copy or Handle_Standard_Transient_BeginScope threw. The fresh block
          // is then freed with OperatorDelete so it is not lost.
          if (!copied)
            Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&Module1.OperatorDelete), (void*) newHandle);
        }
        this.NativeHandle = (void*) result;
        this._isOwner = true;
        constructed = true;
      }
      finally
      {
        // If anything failed before NativeHandle was set, base.Dispose(true) runs before the
        // exception leaves the constructor.
        if (!constructed)
          base.Dispose(true);
      }
    }

    public unsafe OCStepShape_ExtrudedAreaSolid(void* handle, bool isOwner) :
        base(((VelreNex.OCDummy)null))
    {
      bool constructed = false;
      try
      {
        Handle_StepShape_ExtrudedAreaSolid* newHandle = (Handle_StepShape_ExtrudedAreaSolid*) Module1.OperatorNew(8ul);
        bool copied = false;
        Handle_StepShape_ExtrudedAreaSolid* result;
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

    public unsafe OCStepShape_ExtrudedAreaSolid(OCDummy dummy) :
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

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepShape_ExtrudedAreaSolid* GetHandle()
    {
      return (Handle_StepShape_ExtrudedAreaSolid*) this.NativeHandle;
    }
  }
}
