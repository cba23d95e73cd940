/*
 * Wraps a native StepBasic_ProductContext handle and serves as the base of
 * OCStepBasic_MechanicalContext. Its pointer constructors copy the caller's handle into a new
 * 8-byte block, raise the reference count and store the block in NativeHandle. Its OCDummy
 * constructor only zeroes NativeHandle, and a subclass takes that path through base((OCDummy)null)
 * before filling the field itself.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCStepBasic_ProductContext : OCStepBasic_ApplicationContextElement
  {
    /// <summary>
    /// Calls its own base with a null OCDummy, then replaces NativeHandle with a block made here.
    /// </summary>
    public unsafe OCStepBasic_ProductContext(void* handle)
      : base((OCDummy)null)
    {
      try
      {
        Handle_StepBasic_ProductContext* productContext = (Handle_StepBasic_ProductContext*) OCDotNetModule.__CxxAlloc(8UL);
        try
        {
          Handle_StepBasic_ProductContext* productContext1;
          // If __CxxAlloc returns zero, nothing is copied or counted and NativeHandle is zero.
          if ((IntPtr) productContext != IntPtr.Zero)
          {
            *(long*)productContext = *(long*)handle;
            OCDotNetModule.Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*) productContext);
            productContext1 = productContext;
          }
          else
            productContext1 = (Handle_StepBasic_ProductContext*) IntPtr.Zero;
          this.NativeHandle = (void*)productContext1;
        }
        catch
        {
          OCDotNetModule.___CxxCallUnwindDelDtor((delegate* managed<void*, void>) &OCDotNetModule.__delDtor, (void*) productContext);
          throw;
        }
        this._isOwner = true;
      }
      catch
      {
        // Catches failures from the whole body, including the rethrow after the unwind call, and
        // disposes the base part first.
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCStepBasic_ProductContext(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      try
      {
        Handle_StepBasic_ProductContext* productContext = (Handle_StepBasic_ProductContext*) OCDotNetModule.__CxxAlloc(8UL);
        try
        {
          Handle_StepBasic_ProductContext* productContext1;
          if ((IntPtr) productContext != IntPtr.Zero)
          {
            *(long*)productContext = *(long*)handle;
            OCDotNetModule.Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*) productContext);
            productContext1 = productContext;
          }
          else
            productContext1 = (Handle_StepBasic_ProductContext*) IntPtr.Zero;
          this.NativeHandle = (void*)productContext1;
        }
        catch
        {
          OCDotNetModule.___CxxCallUnwindDelDtor((delegate* managed<void*, void>) &OCDotNetModule.__delDtor, (void*) productContext);
          throw;
        }
        // The only step that uses isOwner; the block and reference count are set up the same
        // whether it is true or false.
        this._isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCStepBasic_ProductContext(OCDummy dummy)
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
    /// Returns the block cast to Handle_StepBasic_ProductContext*, unchecked.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepBasic_ProductContext* GetHandle()
    {
      Handle_StepBasic_ProductContext* productContext = (Handle_StepBasic_ProductContext*) this.NativeHandle;
      return productContext;
    }
  }
}
