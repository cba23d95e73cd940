/*
 * Wraps a native StepBasic_MechanicalContext handle as a subclass of OCStepBasic_ProductContext.
 * Its pointer constructors pass a null OCDummy to the base, whose OCDummy constructor only sets
 * NativeHandle to zero. They then overwrite NativeHandle with a new 8-byte block that holds a copy
 * of the caller's handle, with the reference count raised for it. GetHandle returns that block
 * typed for this class.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCStepBasic_MechanicalContext : OCStepBasic_ProductContext
  {
    /// <summary>
    /// base((OCDummy)null) selects the OCDummy overload of OCStepBasic_ProductContext, whose own
    /// body only zeroes NativeHandle before this body replaces it.
    /// </summary>
    public unsafe OCStepBasic_MechanicalContext(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        Handle_StepBasic_MechanicalContext* mechanicalContext = (Handle_StepBasic_MechanicalContext*) OCDotNetModule.__CxxAlloc(8UL);
        try
        {
          Handle_StepBasic_MechanicalContext* mechanicalContext1;
          if ((IntPtr) mechanicalContext != IntPtr.Zero)
          {
            *(long*)mechanicalContext = *(long*)handle;
            OCDotNetModule.Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*) mechanicalContext);
            mechanicalContext1 = mechanicalContext;
          }
          else
            mechanicalContext1 = (Handle_StepBasic_MechanicalContext*) IntPtr.Zero;
          this.NativeHandle = (void*)mechanicalContext1;
        }
        catch
        {
          OCDotNetModule.___CxxCallUnwindDelDtor((delegate* managed<void*, void>) &OCDotNetModule.__delDtor, (void*) mechanicalContext);
          throw;
        }
        // Set only after NativeHandle holds the block; an exception before this point leaves
        // ownership untouched.
        this._isOwner = true;
      }
      catch
      {
        // Disposes through the base chain before rethrowing, whichever step failed.
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCStepBasic_MechanicalContext(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        Handle_StepBasic_MechanicalContext* mechanicalContext = (Handle_StepBasic_MechanicalContext*) OCDotNetModule.__CxxAlloc(8UL);
        try
        {
          Handle_StepBasic_MechanicalContext* mechanicalContext1;
          if ((IntPtr) mechanicalContext != IntPtr.Zero)
          {
            *(long*)mechanicalContext = *(long*)handle;
            OCDotNetModule.Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*) mechanicalContext);
            mechanicalContext1 = mechanicalContext;
          }
          else
            mechanicalContext1 = (Handle_StepBasic_MechanicalContext*) IntPtr.Zero;
          this.NativeHandle = (void*)mechanicalContext1;
        }
        catch
        {
          OCDotNetModule.___CxxCallUnwindDelDtor((delegate* managed<void*, void>) &OCDotNetModule.__delDtor, (void*) mechanicalContext);
          throw;
        }
        this._isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// Passes dummy down the base chain and zeroes NativeHandle; no native handle is copied or
    /// counted.
    /// </summary>
    public unsafe OCStepBasic_MechanicalContext(OCDummy dummy)
      : base(dummy)
    {
      try
      {
        this.NativeHandle = (void*)IntPtr.Zero;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// Hands back the 8-byte block built in a constructor, not the caller's original handle.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepBasic_MechanicalContext* GetHandle()
    {
      Handle_StepBasic_MechanicalContext* mechanicalContext = (Handle_StepBasic_MechanicalContext*) this.NativeHandle;
      return mechanicalContext;
    }
  }
}
