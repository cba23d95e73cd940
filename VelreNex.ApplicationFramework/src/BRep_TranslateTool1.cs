/*
 * Wraps a native reference-counted handle for two translate-tool types, the BRep one deriving from
 * the TopoDS one, so managed code can hold it. The handle constructors copy the 8-byte value that
 * `handle` points to into a newly allocated native slot, raise the shared reference count, and
 * store the slot as NativeHandle. The OCDummy constructors leave NativeHandle null so that a
 * derived class can set it itself. GetHandle returns that slot, typed for its class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
  public class OCMgtTopoDS_TranslateTool1 : OCMMgt_TShared
  {
    /// <summary>
    /// A null OCDummy is passed to the base so the base does not build a handle of its own; this
    /// constructor then makes a counted copy of the one passed in and marks the wrapper as owner.
    /// `handle` must point to at least 8 readable bytes.
    /// </summary>
    public unsafe OCMgtTopoDS_TranslateTool1(void* handle): base((OCDummy)null)
    {
      try
      {
        // Eight bytes hold exactly one handle value. If the allocation returns null, no copy or
        // count is made and NativeHandle ends up null.
        Handle_MgtTopoDS_TranslateTool1* hnd = (Handle_MgtTopoDS_TranslateTool1*)NativeModule.OperatorNew(8ul);
        try
        {
          // The value is copied and then the count is incremented through the
          // Handle_Standard_Transient view, so the native object is counted once more for this
          // wrapper's slot.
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
          // The slot is freed before rethrowing so a failed copy does not leak the 8 bytes; the
          // outer catch then disposes the base part.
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

    /// <summary>
    /// Works the same way as the one-argument constructor, but the caller chooses whether the
    /// wrapper is marked as owner.
    /// </summary>
    public unsafe OCMgtTopoDS_TranslateTool1(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner): base((OCDummy)null)
    {
      try
      {
        Handle_MgtTopoDS_TranslateTool1* hnd = (Handle_MgtTopoDS_TranslateTool1*)NativeModule.OperatorNew(8ul);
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
        _isOwner = isOwner;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// Derived constructors use this one: the base chain runs with the dummy and leaves
    /// NativeHandle null until the derived class sets it.
    /// </summary>
    public unsafe OCMgtTopoDS_TranslateTool1(OCDummy dummy): base(dummy)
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
    public unsafe Handle_MgtTopoDS_TranslateTool1* GetHandle()
    {
      // Reinterprets the stored pointer without any check. It is null for a wrapper built only
      // from OCDummy.
      return (Handle_MgtTopoDS_TranslateTool1*)NativeHandle;
    }


  }

  public class OCMgtBRep_TranslateTool1 : OCMgtTopoDS_TranslateTool1
  {
    /// <summary>
    /// The base here is the OCDummy constructor above, so NativeHandle is first null and is then
    /// set only to this class's own counted copy.
    /// </summary>
    public unsafe OCMgtBRep_TranslateTool1(void* handle): base((OCDummy)null)
    {
      try
      {
        Handle_MgtBRep_TranslateTool1* hnd = (Handle_MgtBRep_TranslateTool1*)NativeModule.OperatorNew(8ul);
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
        _isOwner = true;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCMgtBRep_TranslateTool1(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner): base((OCDummy)null)
    {
      try
      {
        Handle_MgtBRep_TranslateTool1* hnd = (Handle_MgtBRep_TranslateTool1*)NativeModule.OperatorNew(8ul);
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
        _isOwner = isOwner;
      }
      catch
      {
    // Cleanup allocated memory
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCMgtBRep_TranslateTool1(OCDummy dummy): base(dummy)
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
    public unsafe Handle_MgtBRep_TranslateTool1* GetHandle()
    {
      // Hides the base GetHandle rather than overriding it: the same NativeHandle comes back typed
      // as the BRep handle, and which type a caller gets depends on the static type of its
      // reference.
      return (Handle_MgtBRep_TranslateTool1*)NativeHandle;
    }


  }

}
