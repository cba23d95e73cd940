/*
 * Wraps a native StepBasic_ObjectRole handle in an OCMMgt_TShared subclass. Construction from a
 * pointer gives the wrapper its own 8-byte block holding a copy of that handle, raises the
 * reference count for it and sets _isOwner. Construction from OCDummy leaves NativeHandle zero,
 * and GetHandle is the typed view of that field.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCStepBasic_ObjectRole : OCMMgt_TShared
  {
    public unsafe OCStepBasic_ObjectRole(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        Handle_StepBasic_ObjectRole* objectRole = (Handle_StepBasic_ObjectRole*) OCDotNetModule.__CxxAlloc(8UL);
        try
        {
          Handle_StepBasic_ObjectRole* objectRole1;
          // Zero from the allocator means no copy and no count; NativeHandle is then set to zero
          // without an exception.
          if ((IntPtr) objectRole != IntPtr.Zero)
          {
            *(long*)objectRole = *(long*)handle;
            OCDotNetModule.Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*) objectRole);
            objectRole1 = objectRole;
          }
          else
            objectRole1 = (Handle_StepBasic_ObjectRole*) IntPtr.Zero;
          this.NativeHandle = (void*)objectRole1;
        }
        catch
        {
          // Passes the new block to ___CxxCallUnwindDelDtor with __delDtor, and the rethrow then
          // reaches the outer catch.
          OCDotNetModule.___CxxCallUnwindDelDtor((delegate* managed<void*, void>) &OCDotNetModule.__delDtor, (void*) objectRole);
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
    /// Takes ownership from isOwner; allocation, copy and counting match the other pointer
    /// constructor.
    /// </summary>
    public unsafe OCStepBasic_ObjectRole(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        Handle_StepBasic_ObjectRole* objectRole = (Handle_StepBasic_ObjectRole*) OCDotNetModule.__CxxAlloc(8UL);
        try
        {
          Handle_StepBasic_ObjectRole* objectRole1;
          if ((IntPtr) objectRole != IntPtr.Zero)
          {
            *(long*)objectRole = *(long*)handle;
            OCDotNetModule.Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*) objectRole);
            objectRole1 = objectRole;
          }
          else
            objectRole1 = (Handle_StepBasic_ObjectRole*) IntPtr.Zero;
          this.NativeHandle = (void*)objectRole1;
        }
        catch
        {
          OCDotNetModule.___CxxCallUnwindDelDtor((delegate* managed<void*, void>) &OCDotNetModule.__delDtor, (void*) objectRole);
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
    /// dummy goes to the OCMMgt_TShared constructor; the body only zeroes NativeHandle and disposes
    /// the base if even that throws.
    /// </summary>
    public unsafe OCStepBasic_ObjectRole(OCDummy dummy)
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
    /// Returns NativeHandle as a Handle_StepBasic_ObjectRole pointer with no check.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepBasic_ObjectRole* GetHandle()
    {
      Handle_StepBasic_ObjectRole* objectRole = (Handle_StepBasic_ObjectRole*) this.NativeHandle;
      return objectRole;
    }
  }
}
