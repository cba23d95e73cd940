/*
 * Wraps a native StepBasic_MassMeasureWithUnit handle in a class derived from
 * OCStepBasic_MeasureWithUnit. Each pointer-taking constructor first runs the base OCDummy
 * constructor with null. It then puts a newly allocated 8-byte copy of the caller's handle into
 * the inherited NativeHandle and raises its reference count. GetHandle reads that field back typed
 * as Handle_StepBasic_MassMeasureWithUnit.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCStepBasic_MassMeasureWithUnit : OCStepBasic_MeasureWithUnit
  {
    /// <summary>
    /// Sets _isOwner to true unconditionally; the two-argument overload is the way to leave it
    /// false.
    /// </summary>
    public unsafe OCStepBasic_MassMeasureWithUnit(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        Handle_StepBasic_MassMeasureWithUnit* massMeasureWithUnit = (Handle_StepBasic_MassMeasureWithUnit*) OCDotNetModule.__CxxAlloc(8UL);
        try
        {
          Handle_StepBasic_MassMeasureWithUnit* massMeasureWithUnit1;
          // A zero allocation skips the copy and the IncrementRefCounter call and leaves
          // NativeHandle zero rather than throwing.
          if ((IntPtr) massMeasureWithUnit != IntPtr.Zero)
          {
            *(long*)massMeasureWithUnit = *(long*)handle;
            OCDotNetModule.Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*) massMeasureWithUnit);
            massMeasureWithUnit1 = massMeasureWithUnit;
          }
          else
            massMeasureWithUnit1 = (Handle_StepBasic_MassMeasureWithUnit*) IntPtr.Zero;
          this.NativeHandle = (void*)massMeasureWithUnit1;
        }
        catch
        {
          OCDotNetModule.___CxxCallUnwindDelDtor((delegate* managed<void*, void>) &OCDotNetModule.__delDtor, (void*) massMeasureWithUnit);
          throw;
        }
        this._isOwner = true;
      }
      catch
      {
        // Reached by any exception in the body, including the one rethrown after the unwind call,
        // so the base part is disposed before the exception leaves the constructor.
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCStepBasic_MassMeasureWithUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        Handle_StepBasic_MassMeasureWithUnit* massMeasureWithUnit = (Handle_StepBasic_MassMeasureWithUnit*) OCDotNetModule.__CxxAlloc(8UL);
        try
        {
          Handle_StepBasic_MassMeasureWithUnit* massMeasureWithUnit1;
          if ((IntPtr) massMeasureWithUnit != IntPtr.Zero)
          {
            *(long*)massMeasureWithUnit = *(long*)handle;
            OCDotNetModule.Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*) massMeasureWithUnit);
            massMeasureWithUnit1 = massMeasureWithUnit;
          }
          else
            massMeasureWithUnit1 = (Handle_StepBasic_MassMeasureWithUnit*) IntPtr.Zero;
          this.NativeHandle = (void*)massMeasureWithUnit1;
        }
        catch
        {
          OCDotNetModule.___CxxCallUnwindDelDtor((delegate* managed<void*, void>) &OCDotNetModule.__delDtor, (void*) massMeasureWithUnit);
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
    /// Allocates and copies nothing: NativeHandle is zero and _isOwner is left as the base
    /// constructor set it.
    /// </summary>
    public unsafe OCStepBasic_MassMeasureWithUnit(OCDummy dummy)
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

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepBasic_MassMeasureWithUnit* GetHandle()
    {
      Handle_StepBasic_MassMeasureWithUnit* massMeasureWithUnit = (Handle_StepBasic_MassMeasureWithUnit*) this.NativeHandle;
      return massMeasureWithUnit;
    }
  }
}
