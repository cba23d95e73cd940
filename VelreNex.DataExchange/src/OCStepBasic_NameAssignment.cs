/*
 * Holds a native StepBasic_NameAssignment handle for managed code, deriving directly from
 * OCMMgt_TShared. A pointer constructor allocates eight bytes, copies the caller's handle into
 * them, calls Handle_Standard_Transient_IncrementRefCounter on the copy and records the block in
 * NativeHandle. An exception along the way sends the block to the unwind call and disposes the
 * base before rethrowing.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCStepBasic_NameAssignment : OCMMgt_TShared
  {
    public unsafe OCStepBasic_NameAssignment(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        // Eight bytes matches the one long written into the block; the handle argument is read
        // without a zero check.
        Handle_StepBasic_NameAssignment* nameAssignment = (Handle_StepBasic_NameAssignment*) OCDotNetModule.__CxxAlloc(8UL);
        try
        {
          Handle_StepBasic_NameAssignment* nameAssignment1;
          if ((IntPtr) nameAssignment != IntPtr.Zero)
          {
            *(long*)nameAssignment = *(long*)handle;
            // The copy is counted as one more reference, cast to Handle_Standard_Transient for the
            // shared counter call.
            OCDotNetModule.Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*) nameAssignment);
            nameAssignment1 = nameAssignment;
          }
          else
            nameAssignment1 = (Handle_StepBasic_NameAssignment*) IntPtr.Zero;
          this.NativeHandle = (void*)nameAssignment1;
        }
        catch
        {
          OCDotNetModule.___CxxCallUnwindDelDtor((delegate* managed<void*, void>) &OCDotNetModule.__delDtor, (void*) nameAssignment);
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
    /// Same allocation, copy and count as the constructor above; ownership comes from isOwner, and
    /// the count is raised even when it is false.
    /// </summary>
    public unsafe OCStepBasic_NameAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        Handle_StepBasic_NameAssignment* nameAssignment = (Handle_StepBasic_NameAssignment*) OCDotNetModule.__CxxAlloc(8UL);
        try
        {
          Handle_StepBasic_NameAssignment* nameAssignment1;
          if ((IntPtr) nameAssignment != IntPtr.Zero)
          {
            *(long*)nameAssignment = *(long*)handle;
            OCDotNetModule.Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*) nameAssignment);
            nameAssignment1 = nameAssignment;
          }
          else
            nameAssignment1 = (Handle_StepBasic_NameAssignment*) IntPtr.Zero;
          this.NativeHandle = (void*)nameAssignment1;
        }
        catch
        {
          OCDotNetModule.___CxxCallUnwindDelDtor((delegate* managed<void*, void>) &OCDotNetModule.__delDtor, (void*) nameAssignment);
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

    public unsafe OCStepBasic_NameAssignment(OCDummy dummy)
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
    /// Unchecked: returns zero for an OCDummy-built wrapper or when the allocator gave zero.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepBasic_NameAssignment* GetHandle()
    {
      Handle_StepBasic_NameAssignment* nameAssignment = (Handle_StepBasic_NameAssignment*) this.NativeHandle;
      return nameAssignment;
    }
  }
}
