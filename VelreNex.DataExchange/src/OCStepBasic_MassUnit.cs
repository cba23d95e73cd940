/*
 * Exposes a native StepBasic_MassUnit handle through a subclass of OCStepBasic_NamedUnit. The
 * pointer constructors copy the caller's eight-byte handle into a new block from __CxxAlloc, raise
 * the shared reference count and keep the block in NativeHandle. The OCDummy constructor leaves
 * NativeHandle zero.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCStepBasic_MassUnit : OCStepBasic_NamedUnit
  {
    public unsafe OCStepBasic_MassUnit(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        Handle_StepBasic_MassUnit* massUnit = (Handle_StepBasic_MassUnit*) OCDotNetModule.__CxxAlloc(8UL);
        try
        {
          Handle_StepBasic_MassUnit* massUnit1;
          if ((IntPtr) massUnit != IntPtr.Zero)
          {
            *(long*)massUnit = *(long*)handle;
            // The block now holds the same value as the caller's handle, so the count is raised
            // once for this copy.
            OCDotNetModule.Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*) massUnit);
            massUnit1 = massUnit;
          }
          else
            massUnit1 = (Handle_StepBasic_MassUnit*) IntPtr.Zero;
          this.NativeHandle = (void*)massUnit1;
        }
        catch
        {
          // Runs if anything after the allocation throws: the new block goes to
          // ___CxxCallUnwindDelDtor before the exception moves on.
          OCDotNetModule.___CxxCallUnwindDelDtor((delegate* managed<void*, void>) &OCDotNetModule.__delDtor, (void*) massUnit);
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

    public unsafe OCStepBasic_MassUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        Handle_StepBasic_MassUnit* massUnit = (Handle_StepBasic_MassUnit*) OCDotNetModule.__CxxAlloc(8UL);
        try
        {
          Handle_StepBasic_MassUnit* massUnit1;
          if ((IntPtr) massUnit != IntPtr.Zero)
          {
            *(long*)massUnit = *(long*)handle;
            OCDotNetModule.Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*) massUnit);
            massUnit1 = massUnit;
          }
          else
            massUnit1 = (Handle_StepBasic_MassUnit*) IntPtr.Zero;
          this.NativeHandle = (void*)massUnit1;
        }
        catch
        {
          OCDotNetModule.___CxxCallUnwindDelDtor((delegate* managed<void*, void>) &OCDotNetModule.__delDtor, (void*) massUnit);
          throw;
        }
        // The only difference from the one-argument overload is that ownership follows isOwner
        // instead of being set to true.
        this._isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCStepBasic_MassUnit(OCDummy dummy)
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
    /// Unchecked cast of NativeHandle; it is zero after the OCDummy constructor or a zero
    /// allocation.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepBasic_MassUnit* GetHandle()
    {
      Handle_StepBasic_MassUnit* massUnit = (Handle_StepBasic_MassUnit*) this.NativeHandle;
      return massUnit;
    }
  }
}
