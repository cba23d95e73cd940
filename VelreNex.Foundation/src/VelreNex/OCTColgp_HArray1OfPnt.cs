/*
 * Wraps a native TColgp_HArray1OfPnt handle as an OCMMgt_TShared, storing a fresh copy of the
 * caller's handle instead of the pointer itself. Each pointer constructor allocates an 8-byte
 * native slot, copies the 8-byte handle value into it, and calls AddHandleReference on the slot
 * before storing it. If that inner step throws, the slot goes to ___CxxCallUnwindDelDtor with
 * FreeNative, and the outer finally disposes the base.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCTColgp_HArray1OfPnt : OCMMgt_TShared
  {
    /// <summary>
    /// handle is dereferenced with no null check and must point to at least eight readable bytes.
    /// </summary>
    public unsafe OCTColgp_HArray1OfPnt(void* handle)
      : base((OCDummy)null)
    {
      bool succeeded = false;
      try
      {
        global::Handle_TColgp_HArray1OfPnt* allocated;
        // Eight bytes is the size of the single long copied below.
        allocated = ((global::Handle_TColgp_HArray1OfPnt*)NativeMethods.AllocateNative(8ul));
        bool copied = false;
        global::Handle_TColgp_HArray1OfPnt* copy;
        global::Handle_TColgp_HArray1OfPnt* newHandle;
        try
        {
          // If allocation fails and returns null, nothing is copied or referenced and NativeHandle
          // becomes null.
          if (allocated != null)
          {
            *(long*)allocated = *(long*)handle;
            NativeMethods.AddHandleReference((global::Handle_Standard_Transient*)allocated);
            copy = allocated;
          }
          else
          {
            copy = null;
          }
          // Example: a caller slot holding value V leads to a new slot holding V, and this wrapper
          // keeps the new slot.
          newHandle = copy;
          copied = true;
        }
        finally
        {
          // This path is taken only when the copy or AddHandleReference threw before copied was
          // set.
          if (!copied)
          {
            NativeMethods.___CxxCallUnwindDelDtor(&NativeMethods.FreeNative, allocated);
          }
        }
        // The caller's slot is not retained; only the copy is.
        this.NativeHandle = newHandle;
        this._isOwner = true;
        succeeded = true;
      }
      finally
      {
        if (!succeeded)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Copies the handle the same way, with ownership of the copy taken from isOwner.
    /// </summary>
    public unsafe OCTColgp_HArray1OfPnt(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      bool succeeded = false;
      try
      {
        global::Handle_TColgp_HArray1OfPnt* allocated;
        allocated = ((global::Handle_TColgp_HArray1OfPnt*)NativeMethods.AllocateNative(8ul));
        bool copied = false;
        global::Handle_TColgp_HArray1OfPnt* copy;
        global::Handle_TColgp_HArray1OfPnt* newHandle;
        try
        {
          if (allocated != null)
          {
            *(long*)allocated = *(long*)handle;
            NativeMethods.AddHandleReference((global::Handle_Standard_Transient*)allocated);
            copy = allocated;
          }
          else
          {
            copy = null;
          }
          newHandle = copy;
          copied = true;
        }
        finally
        {
          if (!copied)
          {
            NativeMethods.___CxxCallUnwindDelDtor(&NativeMethods.FreeNative, allocated);
          }
        }
        this.NativeHandle = newHandle;
        this._isOwner = isOwner;
        succeeded = true;
      }
      finally
      {
        if (!succeeded)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Dummy path: no slot is allocated and the pointer stays null.
    /// </summary>
    public unsafe OCTColgp_HArray1OfPnt(OCDummy dummy)
      : base(dummy)
    {
      bool succeeded = false;
      try
      {
        this.NativeHandle = null;
        succeeded = true;
      }
      finally
      {
        if (!succeeded)
        {
          base.Dispose(true);
        }
      }
    }

    /// <summary>
    /// Returns the copied slot made during construction.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::Handle_TColgp_HArray1OfPnt* GetHandle()
    {
      global::Handle_TColgp_HArray1OfPnt* result;
      result = ((global::Handle_TColgp_HArray1OfPnt*)this.NativeHandle);
      return result;
    }
  }
}
