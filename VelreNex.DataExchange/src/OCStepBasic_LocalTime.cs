/*
 * Gives managed code a wrapper around a native StepBasic_LocalTime handle that keeps its own
 * 8-byte copy of that handle. The pointer-taking constructors allocate the block, copy the
 * caller's eight bytes into it, raise the reference count through
 * Handle_Standard_Transient_IncrementRefCounter and store the block in NativeHandle, which
 * GetHandle returns. A failure passes the block to the unwind call, then disposes through
 * OCMMgt_TShared and rethrows.
 */
using VelreNex;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCStepBasic_LocalTime : OCMMgt_TShared
  {
    public unsafe OCStepBasic_LocalTime(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        // The block is sized for the single long copied from handle, so handle must point to at
        // least eight readable bytes.
        Handle_StepBasic_LocalTime* stepBasicLocalTime = (Handle_StepBasic_LocalTime*) OCDotNetModule.__CxxAlloc(8UL);
        try
        {
          Handle_StepBasic_LocalTime* stepBasicLocalTime1;
          if ((IntPtr) stepBasicLocalTime != IntPtr.Zero)
          {
            *(long*)stepBasicLocalTime = *(long*)handle;
            OCDotNetModule.Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*) stepBasicLocalTime);
            stepBasicLocalTime1 = stepBasicLocalTime;
          }
          else
            stepBasicLocalTime1 = (Handle_StepBasic_LocalTime*) IntPtr.Zero;
          this.NativeHandle = (void*)stepBasicLocalTime1;
        }
        catch
        {
          // Hands the block just allocated to ___CxxCallUnwindDelDtor with __delDtor, then
          // rethrows to the outer catch.
          OCDotNetModule.___CxxCallUnwindDelDtor((delegate* managed<void*, void>) &OCDotNetModule.__delDtor, (void*) stepBasicLocalTime);
          throw;
        }
        this._isOwner = true;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// Differs from the one-argument constructor only in taking _isOwner from the caller; the count
    /// is raised whatever isOwner is.
    /// </summary>
    public unsafe OCStepBasic_LocalTime(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        Handle_StepBasic_LocalTime* stepBasicLocalTime = (Handle_StepBasic_LocalTime*) OCDotNetModule.__CxxAlloc(8UL);
        try
        {
          Handle_StepBasic_LocalTime* stepBasicLocalTime1;
          if ((IntPtr) stepBasicLocalTime != IntPtr.Zero)
          {
            *(long*)stepBasicLocalTime = *(long*)handle;
            OCDotNetModule.Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*) stepBasicLocalTime);
            stepBasicLocalTime1 = stepBasicLocalTime;
          }
          else
            stepBasicLocalTime1 = (Handle_StepBasic_LocalTime*) IntPtr.Zero;
          this.NativeHandle = (void*)stepBasicLocalTime1;
        }
        catch
        {
          OCDotNetModule.___CxxCallUnwindDelDtor((delegate* managed<void*, void>) &OCDotNetModule.__delDtor, (void*) stepBasicLocalTime);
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

    public unsafe OCStepBasic_LocalTime(OCDummy dummy)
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
    /// Returns the wrapper's own block rather than the constructor's handle argument, unchecked, so
    /// it may be zero.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepBasic_LocalTime* GetHandle()
    {
      Handle_StepBasic_LocalTime* stepBasicLocalTime = (Handle_StepBasic_LocalTime*) this.NativeHandle;
      return stepBasicLocalTime;
    }
  }
}
