/*
 * Wraps a native sequence node as an OCTCollection_SeqNode, but unlike plain wrappers it does not
 * keep the caller's pointer. Each pointer constructor allocates a fresh 8-byte native slot, copies
 * the caller's 8-byte handle value into it, calls AddHandleReference on that slot, and stores the
 * slot as NativeHandle. A nested try/finally covers the copy: if anything throws before the copy
 * completes, the slot is passed with FreeNative to ___CxxCallUnwindDelDtor, and the outer finally
 * then disposes the base.
 */
using System.Runtime.InteropServices;

namespace VelreNex
{
  public class OCConvert_SequenceNodeOfSequenceOfArray1OfPoles : OCTCollection_SeqNode
  {
    /// <summary>
    /// handle must point to at least eight readable bytes, since it is dereferenced without a null
    /// check.
    /// </summary>
    public unsafe OCConvert_SequenceNodeOfSequenceOfArray1OfPoles(void* handle)
      : base((OCDummy)null)
    {
      bool succeeded = false;
      try
      {
        global::Handle_Convert_SequenceNodeOfSequenceOfArray1OfPoles* allocated;
        // Eight bytes, matching the one long that is copied.
        allocated = ((global::Handle_Convert_SequenceNodeOfSequenceOfArray1OfPoles*)NativeMethods.AllocateNative(8ul));
        bool copied = false;
        global::Handle_Convert_SequenceNodeOfSequenceOfArray1OfPoles* copy;
        global::Handle_Convert_SequenceNodeOfSequenceOfArray1OfPoles* newHandle;
        try
        {
          // When allocation returns null, copying and AddHandleReference are skipped and the
          // wrapper ends up with a null pointer.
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
          // Example: if the caller's slot holds value V, the new slot now holds V too, and that
          // new slot is what gets stored.
          newHandle = copy;
          copied = true;
        }
        finally
        {
          // copied is still false only when the copy or AddHandleReference threw.
          if (!copied)
          {
            NativeMethods.___CxxCallUnwindDelDtor(&NativeMethods.FreeNative, allocated);
          }
        }
        // The stored pointer is the new slot, so the caller's own slot stays theirs.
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
    /// Same copy sequence; isOwner is applied to the new slot.
    /// </summary>
    public unsafe OCConvert_SequenceNodeOfSequenceOfArray1OfPoles(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      : base((OCDummy)null)
    {
      bool succeeded = false;
      try
      {
        global::Handle_Convert_SequenceNodeOfSequenceOfArray1OfPoles* allocated;
        allocated = ((global::Handle_Convert_SequenceNodeOfSequenceOfArray1OfPoles*)NativeMethods.AllocateNative(8ul));
        bool copied = false;
        global::Handle_Convert_SequenceNodeOfSequenceOfArray1OfPoles* copy;
        global::Handle_Convert_SequenceNodeOfSequenceOfArray1OfPoles* newHandle;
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
    /// No allocation or copy here; the pointer stays null.
    /// </summary>
    public unsafe OCConvert_SequenceNodeOfSequenceOfArray1OfPoles(OCDummy dummy)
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
    /// Returns the new slot made by the constructor, not the pointer that was passed in.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::Handle_Convert_SequenceNodeOfSequenceOfArray1OfPoles* GetHandle()
    {
      global::Handle_Convert_SequenceNodeOfSequenceOfArray1OfPoles* result;
      result = ((global::Handle_Convert_SequenceNodeOfSequenceOfArray1OfPoles*)this.NativeHandle);
      return result;
    }
  }
}
