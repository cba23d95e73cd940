/*
 * Wraps a native BRep translate-tool handle for managed code. Each handle constructor copies the
 * 8-byte handle value into a new native slot and raises its reference count, while the OCDummy
 * constructor leaves NativeHandle null. GetHandle returns the slot cast to
 * Handle_MgtBRep_TranslateTool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCMgtBRep_TranslateTool : OCMgtTopoDS_TranslateTool
  {
    /// <summary>
    /// The base receives a null OCDummy, so the only handle stored is the counted copy made here.
    /// `handle` must point to at least 8 readable bytes.
    /// </summary>
    public unsafe OCMgtBRep_TranslateTool(void* handle): base((OCDummy)null)
    {
      try
      {
        Handle_MgtBRep_TranslateTool* hnd = (Handle_MgtBRep_TranslateTool*)NativeModule.OperatorNew(8ul);
        try
        {
          // A null allocation skips the copy and the count, and leaves NativeHandle null.
          if(((IntPtr)hnd != IntPtr.Zero)) {
            *(long*)hnd = *(long*)handle;
            ((Handle_Standard_Transient*)hnd)->IncrementRefCounter();
          }
          NativeHandle = hnd;
        }
        catch
        {
          // Cleanup allocated memory
          if(hnd != null) NativeModule.OperatorDelete(hnd);
          throw;
        }
        _isOwner = true;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCMgtBRep_TranslateTool(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner): base((OCDummy)null)
    {
      try
      {
        Handle_MgtBRep_TranslateTool* hnd = (Handle_MgtBRep_TranslateTool*)NativeModule.OperatorNew(8ul);
        try
        {
          if(((IntPtr)hnd != IntPtr.Zero)) {
            *(long*)hnd = *(long*)handle;
            ((Handle_Standard_Transient*)hnd)->IncrementRefCounter();
          }
          NativeHandle = hnd;
        }
        catch
        {
          // Cleanup allocated memory
          if(hnd != null) NativeModule.OperatorDelete(hnd);
          throw;
        }
        // Unlike the one-argument constructor, which always marks the wrapper as owner, this one
        // takes ownership from the caller.
        _isOwner = isOwner;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCMgtBRep_TranslateTool(OCDummy dummy): base(dummy)
    {
      try
      {
        NativeHandle = null;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_MgtBRep_TranslateTool* GetHandle()
    {
      return (Handle_MgtBRep_TranslateTool*)NativeHandle;
    }


  }

}
